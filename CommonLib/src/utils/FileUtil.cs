using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CommonLib.utils
{
    /// <summary>
    /// 描述：文件操作
    /// </summary>
    public class FileUtil
    {
        /// <summary>
        /// 删除文件夹及其中所有内容，文件夹不存在时不做处理
        /// </summary>
        public static void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                // Recursive delete removes all contents. A read-only or locked file still throws.
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// 删除文件，文件不存在时不做处理
        /// </summary>
        public static void DeleteFile(string path)
        {
            // Exists is also false for an invalid path or a path without permission, so those
            // cases are skipped silently.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 文件夹及其子文件夹下所有文件的完整路径，文件夹不存在时返回null
        /// </summary>
        public static List<string> GetAllFileNameInDirectoryRecursive(string path)
        {
            if (!Directory.Exists(path))
            {
                return null;
            }
            // Returns full paths of files at every depth. An existing empty folder gives an empty
            // list, not null.
            return Directory.GetFiles(path, "*", SearchOption.AllDirectories).ToList();
        }
    }
}
