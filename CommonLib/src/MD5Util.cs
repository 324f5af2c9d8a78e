using System.Security.Cryptography;
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// 描述：MD5加密
    /// </summary>
    public class MD5Util
    {
        /// <summary>
        /// 字符串UTF-8编码后的MD5，32位小写
        /// </summary>
        public static string getMD5Code(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A null s throws here. Example: 16 hash bytes, each written as two lowercase hex
                // digits by "x2", give 32 characters.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
