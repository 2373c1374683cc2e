/*
 * Makes sure a directory exists, and answers with a bool instead of an exception.
 */
using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// 文件目录操作
    /// </summary>
    public class FileOp
    {
        /// <summary>
        /// 检查目录，不存在则创建
        /// </summary>
        /// <param name="path">目录</param>
        /// <returns>目录存在或创建成功返回true</returns>
        public bool CheckCreatPath(string path)
        {
            try
            {
                // CreateDirectory also succeeds when the directory already exists, and it creates
                // any missing parent folders along the way.
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception)
            {
                // An invalid path or denied access gives false.
                return false;
            }
        }
    }
}
