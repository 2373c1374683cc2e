/*
 * Reads the processor ID through WMI for use as this machine's code, with an empty string standing
 * for any failure.
 */
using System;
using System.Management;

namespace Common
{
    /// <summary>
    /// 本机硬件信息
    /// </summary>
    public class GetSystemInfo
    {
        /// <summary>
        /// 取本机CPU序列号（机器码）
        /// </summary>
        /// <returns>CPU序列号，WMI无法回答时为空字符串</returns>
        public string GetCpuID()
        {
            string cpuId = string.Empty;
            try
            {
                using (ManagementClass objMc = new ManagementClass("Win32_Processor"))
                {
                    // Only the first processor instance is read, so on a machine with several
                    // processors the others are ignored.
                    foreach (ManagementObject objMo in objMc.GetInstances())
                    {
                        // A null ProcessorId becomes an empty string through Convert.ToString.
                        cpuId = Convert.ToString(objMo.Properties["ProcessorId"].Value);
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // WMI errors are swallowed, so callers only need to check for an empty result.
                return string.Empty;
            }
            return cpuId;
        }
    }
}
