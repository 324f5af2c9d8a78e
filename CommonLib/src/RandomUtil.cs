using System;
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// 描述：随机字符串
    /// </summary>
    public class RandomUtil
    {
        private const string LETTER_LOWER = "abcdefghijklmnopqrstuvwxyz";
        private const string LETTER_UPPER = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string NUMBER = "0123456789";

        /// <summary>
        /// A single instance is shared. Random instances created close together can get the same
        /// seed and repeat the same sequence.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// 生成指定长度的随机字符串
        /// </summary>
        public static string getRandomString(int length, STRING_TYPE type)
        {
            // Any type other than LETTERLOWER_NUMBER gets mixed case, so the pool has 62
            // characters instead of 36.
            string chars = type == STRING_TYPE.LETTERLOWER_NUMBER ? LETTER_LOWER + NUMBER : LETTER_LOWER + LETTER_UPPER + NUMBER;
            // A length of zero gives an empty string. A negative length throws here.
            StringBuilder sb = new StringBuilder(length);
            // Requests are signed on pool threads, and Random is not thread-safe.
            lock (random)
            {
                for (int i = 0; i < length; i++)
                {
                    sb.Append(chars[random.Next(chars.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 32位无横线的UUID
        /// </summary>
        public static string getUUIDNoLine()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
