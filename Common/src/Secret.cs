/*
 * Decrypts the license file in the program directory with a fixed DES key and IV, then splits its
 * text into '|'-separated fields. Any failure along the way gives null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// 授权文件读取
    /// </summary>
    public class Secret
    {
        /// <summary>
        /// DES密钥
        /// </summary>
        static readonly byte[] desKey = Encoding.ASCII.GetBytes("Kd7#qW2p");
        /// <summary>
        /// DES初始向量
        /// </summary>
        static readonly byte[] desIV = Encoding.ASCII.GetBytes("m9V!xR4t");

        /// <summary>
        /// 读取程序目录下的授权文件，解密出各授权字段
        /// </summary>
        /// <param name="fileName">授权文件名</param>
        /// <returns>以'|'分隔的各字段，文件不存在或无法解密时返回null</returns>
        public string[] GetRegFromFile(string fileName)
        {
            try
            {
                // The file holds Base64 text, and Trim drops a trailing newline before decoding.
                byte[] cipherBytes = Convert.FromBase64String(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName)).Trim());
                // The key and the IV are the two static arrays, and DES needs exactly eight bytes
                // for each.
                using (DESCryptoServiceProvider objDes = new DESCryptoServiceProvider())
                using (ICryptoTransform objDecryptor = objDes.CreateDecryptor(desKey, desIV))
                {
                    // DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding, so a wrong
                    // key or a damaged file usually fails here and returns null.
                    byte[] plainBytes = objDecryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                    return Encoding.UTF8.GetString(plainBytes).Split('|');
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
