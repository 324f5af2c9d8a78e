using System;
using System.IO;
using System.IO.Compression;

namespace CommonLib.utils
{
    /// <summary>
    /// 描述：压缩文件
    /// </summary>
    public class ZipUtil
    {
        /// <summary>
        /// 把文件夹（含子文件夹）下匹配pattern的文件压缩到zipFile，已有的zipFile会被覆盖
        /// </summary>
        /// <param name="pattern">文件名通配符，例如 "*.log"</param>
        /// <returns>是否压缩成功</returns>
        public static bool ZipCompress(string dir, string zipFile, string pattern)
        {
            try
            {
                string root = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                if (File.Exists(zipFile))
                {
                    File.Delete(zipFile);
                }
                using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                {
                    foreach (string file in Directory.GetFiles(root, pattern, SearchOption.AllDirectories))
                    {
                        // Entries keep their path below dir, with '/' as the zip format asks.
                        string entryName = file.Substring(root.Length).Replace('\\', '/');
                        // The current log may still be open for writing, so it is read with ReadWrite sharing.
                        using (FileStream input = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        using (Stream output = zip.CreateEntry(entryName).Open())
                        {
                            input.CopyTo(output);
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
