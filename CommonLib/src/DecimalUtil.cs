/*
 * Rounds decimals to two, one or no places by formatting them and parsing the text back, and turns
 * those results into strings. The string members route through this rounding: getDecimal maps
 * unreadable text to zero, and getDoubleByStr pulls the first run of digits out of free text,
 * keeps at most two decimal places and caps the result at a maximum.
 */
using System;
using System.Text;

namespace CommonLib
{
    /// <summary>
    /// 描述：
    /// decimal转字符串的4种格式
    /// decimalFloor_2 只保留小数点后面2位数
    /// decimalFloor_1 只保留小数点后面1位数
    /// decimalFloor_0 只保留到整数
    /// 一般用来处理货币格式
    /// </summary>
    public class DecimalUtil
    {
        /// <summary>
        /// 只保留小数点后面2位数
        /// </summary>
        public static decimal decimalFloor_2(decimal d)
        {
            // The custom format rounds to the nearest value, with midpoints going away from zero.
            // It does not truncate: 2.345 becomes 2.35. The parsed value keeps two places of
            // scale, so 1.5 comes back as 1.50.
            return decimal.Parse(d.ToString("#0.00"));
        }

        /// <summary>
        /// 只保留小数点后面1位数
        /// </summary>
        public static decimal decimalFloor_1(decimal d)
        {
            return decimal.Parse(d.ToString("#0.0"));
        }

        /// <summary>
        /// 只保留到整数
        /// </summary>
        public static decimal decimalFloor_0(decimal d)
        {
            return decimal.Parse(d.ToString("#0"));
        }

        /// <summary>
        /// dicimal转string
        /// </summary>
        public static string decimal2String(decimal d)
        {
            // Because of the kept scale, this always shows two places: 1.5 gives "1.50".
            return decimalFloor_2(d).ToString();
        }

        /// <summary>
        /// dicimal转string
        /// </summary>
        public static string decimal2String_1(decimal d)
        {
            return decimalFloor_1(d).ToString();
        }

        /// <summary>
        /// dicimal转string
        /// </summary>
        public static string decimal2String_0(decimal d)
        {
            return decimalFloor_0(d).ToString();
        }

        /// <summary>
        /// string转decimal
        /// </summary>
        public static decimal getDecimal(string s)
        {
            try
            {
                // Parses with the current culture. Null, empty, non-numeric or overflowing text
                // all end in the catch.
                return decimal.Parse(s);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// 取字符串中的数字
        /// </summary>
        public static string getDoubleByStr(string str)
        {
            // The default cap is 999999.99.
            return getDoubleByStr(str, getDecimal("999999.99"));
        }

        /// <summary>
        /// 取字符串中的数字
        /// </summary>
        public static string getDoubleByStr(string str, decimal maxValue)
        {
            string ret = "";
            if (!string.IsNullOrEmpty(str))
            {
                StringBuilder sb = new StringBuilder();

                // Leading characters before the first digit are skipped, including separators.
                // After digits begin, any character that is not a digit, comma or period ends the
                // scan.
                foreach (char c in str)
                {
                    if (Convert.ToInt32(c) >= 48 && Convert.ToInt32(c) <= 57)
                    {
                        sb.Append(c);
                    }
                    else if(Convert.ToInt32(c) == 44 || Convert.ToInt32(c) == 46)//处理逗号
                    {
                        if(sb.Length != 0)
                        {
                            // Once a period has been kept, any further comma or period ends the
                            // scan, so "1.2.3" yields "1.2".
                            if(sb.ToString().IndexOf(".") != -1)
                            {
                                break;
                            }
                            
                            sb.Append(c);
                        }
                    }
                    else if (sb.Length != 0)
                    {
                        break;     
                    }
                }
                // Example: "abc1,234.567kg" collects "1,234.567", loses its commas to give
                // "1234.567", and is cut to "1234.56" below.
                string content = sb.ToString().Replace(",", "");

                if (string.IsNullOrEmpty(content))
                {
                    return "";
                }
                if(content.Contains("."))
                {
                    string[] strs = content.Split('.');
                    if(strs.Length >= 2)
                    {
                        // Extra decimals are cut off, not rounded. Text ending in a period, such
                        // as "12.", keeps that form.
                        content = strs[0] + "." + (strs[1].Length <= 2 ? strs[1] : strs[1].Substring(0, 2));
                    }
                }
                // Only values above maxValue are replaced. The replacement goes through
                // decimal2String, so a cap of 500 returns "500.00", while values within range keep
                // the extracted text unchanged.
                if (getDecimal(content).CompareTo(maxValue) == 1)
                {
                    ret = decimal2String(maxValue);
                }
                else
                {
                    ret = content;
                }
            }
            return ret;
        }
    }
}
