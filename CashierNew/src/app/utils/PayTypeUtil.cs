/*
 * Classifies a scanned payment code by its leading digits and total length against four patterns.
 * IsPayCode reports whether any pattern matches. getPayType returns a channel key for the first
 * pattern that matches, or an empty string when none does.
 */
using System.Text.RegularExpressions;

namespace CashierNew.application.app.utils
{
    public class PayTypeUtil
    {
        public static bool IsPayCode(string code)
        {
            Regex wx = new Regex(@"^((10)|(11)|(12)|(13)|(14)|(15))\d{16}$");
            Regex alipay = new Regex(@"^((25)|(26)|(27)|(28)|(29)|(30))\d{14,22}$");
            Regex member = new Regex(@"(?:^(1636)\d{14}$|^(29)\d{28}$)");
            Regex union = new Regex(@"^(62)\d{17}$");
            return wx.IsMatch(code) || alipay.IsMatch(code) || member.IsMatch(code) || union.IsMatch(code);
        }

        /// <summary>
        /// Tests the same four patterns as IsPayCode, so it returns a non-empty key exactly when
        /// IsPayCode returns true.
        /// </summary>
        public static string getPayType(string code)
        {
            var wx = new Regex(@"^((10)|(11)|(12)|(13)|(14)|(15))\d{16}$");
            if (wx.IsMatch(code))
            {
                return "wx_pay";
            }
            var alipay = new Regex(@"^((25)|(26)|(27)|(28)|(29)|(30))\d{14,22}$");
            if (alipay.IsMatch(code))
            {
                return "ali_pay";
            }
            // The member patterns do not overlap the earlier ones. A "1636" code has 18 digits,
            // but "16" is not a wx prefix. A "29" code has 30 digits, beyond the 16 to 24 that the
            // alipay pattern allows.
            var member = new Regex(@"(?:^(1636)\d{14}$|^(29)\d{28}$)");
            if (member.IsMatch(code))
            {
                return "member_wallet";
            }
            var union = new Regex(@"^(62)\d{17}$");
            if (union.IsMatch(code))
            {
                return "union_online";
            }
            // An empty result means the code matched no pattern.
            return "";
        }
    }
}
