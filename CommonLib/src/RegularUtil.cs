using System.Text.RegularExpressions;

namespace CommonLib
{
    /// <summary>
    /// 描述：正则校验
    /// </summary>
    public class RegularUtil
    {
        /// <summary>
        /// 是否为IPv4地址，例如 192.168.1.100
        /// </summary>
        public static bool IsIp(string s)
        {
            return IsMatchRegular(s, @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }

        /// <summary>
        /// 字符串是否匹配正则
        /// </summary>
        public static bool IsMatchRegular(string s, string pattern)
        {
            // Gives false for null instead of letting Regex.IsMatch throw.
            if (s == null)
            {
                return false;
            }
            return Regex.IsMatch(s, pattern);
        }

        /// <summary>
        /// 是否为手机号码：1开头，第二位3-9，共11位
        /// </summary>
        public static bool isMobileNum(string s)
        {
            return IsMatchRegular(s, @"^1[3-9]\d{9}$");
        }
    }
}
