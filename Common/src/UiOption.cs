/*
 * Saves and loads the UI settings object as a single BinaryFormatter file in the program
 * directory. ReadOption turns any failure into null, while WriteOption lets exceptions reach its
 * caller.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Models;

namespace Common
{
    /// <summary>
    /// 界面配置的保存和读取
    /// </summary>
    public class UiOption
    {
        /// <summary>
        /// 配置文件，在程序目录下
        /// </summary>
        string optionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UiOption.dat");

        /// <summary>
        /// 读取配置
        /// </summary>
        /// <returns>配置，文件不存在或无法读取时返回null</returns>
        public UIItem ReadOption()
        {
            try
            {
                using (FileStream objStream = File.OpenRead(optionFile))
                {
                    // A missing file, an unreadable stream, or data of another type all end in the
                    // catch below.
                    return (UIItem)new BinaryFormatter().Deserialize(objStream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="objItem">配置</param>
        public void WriteOption(UIItem objItem)
        {
            // File.Create replaces any earlier file, so each save stores only the given object.
            using (FileStream objStream = File.Create(optionFile))
            {
                new BinaryFormatter().Serialize(objStream, objItem);
            }
        }
    }
}
