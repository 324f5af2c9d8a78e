/*
 * Formats and parses local date-time text, converts between DateTime and Unix-epoch milliseconds,
 * and sets the Windows clock. The format constants are the defaults that getCurrentDate,
 * long2DateTime and string2DateTime share, so text written with one constant can be read back with
 * the same one. string2DateTime does not use the framework's exact parser; it finds each field's
 * position in the format and reads the same positions in the text, falling back to
 * DateTime.TryParse on failure. SetLocalTimeByStr fills the nested SystemTime struct, whose field
 * order follows the Win32 SYSTEMTIME layout, and passes it to SetLocalTime.
 */
using System;

namespace CommonLib
{
    /// <summary>
    /// 描述：时间、日期处理类
    /// </summary>
    public class DateTimeUtil
    {
        /// <summary>系统时间的新结构类型</summary>
        public struct SystemTime
        {
            /// <summary>年份</summary>
            public ushort wYear;

            /// <summary>月份</summary>
            public ushort wMonth;

            /// <summary>星期几</summary>
            public ushort wDayOfWeek;

            /// <summary>日</summary>
            public ushort wDay;

            /// <summary>小时</summary>
            public ushort wHour;

            /// <summary>分钟</summary>
            public ushort wMinute;

            /// <summary>秒</summary>
            public ushort wSecond;

            /// <summary>毫秒</summary>
            public ushort wMiliseconds;
        }

        /// <summary>调用外部驱动DLL设置本地时间</summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "SetLocalTime")]
        private static extern bool SetLocalTime(ref SystemTime sysTime);

        /// <summary>当前时间格式</summary>
        public const string DATE_YMDHMS = @"yyyy-MM-dd HH:mm:ss";

        /// <summary>无秒时间格式</summary>
        public const string DATE_YMDHM = @"yyyy-MM-dd HH:mm";

        /// <summary>仅日期格式</summary>
        public const string DATE_YMD = @"yyyy-MM-dd";

        public const string DATE_YMD_ = @"yyyyMMdd";

        public const string DATE_MD = @"MM-dd";

        public const string DATE_MDHM = @"MM-dd HH:mm";

        public const string DATE_HM = @"HH:mm";

        /// <summary>
        /// The China formats hold literal 年, 月 and 日 characters; string2DateTime skips these
        /// because it reads only at the field positions.
        /// </summary>
        public const string DATE_YMDHMS_CHINA = @"yyyy年MM月dd日 HH:mm:ss";

        public const string DATE_YMDHM_CHINA = @"yyyy年MM月dd日 HH:mm";

        public const string DATE_YMD_CHINA = @"yyyy年MM月dd日";

        public const string DATE_MDHM_CHINA = @"MM月dd日 HH:mm";

        public const string DATE_DHM_CHINA = @"dd日 HH:mm";

        /// <summary>
        /// 获取当前时间
        /// </summary>
        [System.ComponentModel.Description("获取当前时间")]
        public static string getDateTime()
        {
            // The parameterless ToString uses the current culture's general pattern, so the text
            // differs between machines and does not match any DATE_ constant.
            return System.DateTime.Now.ToString();
        }

        [System.ComponentModel.Description("获取本地当前时间")]
        public static string getLacalDateTime()
        {
            // The same text as getDateTime: DateTime.Now is local time already.
            return DateTime.Now.ToString();
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        public static long getTimestamp()
        {
            // Ticks since 1970-01-01 UTC, divided by 10000 ticks per millisecond, gives
            // milliseconds. UtcNow is used, so the result does not depend on the machine's time zone.
            return (DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).Ticks / 10000;
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        public static string getTimestampString()
        {
            // Decimal digits of the millisecond count, with no separators.
            return getTimestamp().ToString();
        }

        /// <summary>
        /// 获取当前时间
        /// </summary>
        public static string getCurrentDate(string format = DATE_YMDHMS)
        {
            // HH is the 24-hour clock, so the default gives text such as "yyyy-MM-dd 14:05:09" in
            // that layout.
            return System.DateTime.Now.ToString(format);
        }

        /// <summary>
        /// time is milliseconds since the Unix epoch in UTC, as getTimestamp produces; the result
        /// is converted to the machine's zone and has Kind Local.
        /// </summary>
        public static DateTime long2DateTime(long time)
        {
            DateTime start = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
            return start.AddMilliseconds(time).ToLocalTime();
        }

        /// <summary>
        /// A call with only the number binds to the DateTime overload above, so this one runs only
        /// when a format is passed.
        /// </summary>
        public static string long2DateTime(long time, string format = DATE_YMDHMS)
        {
            DateTime start = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
            DateTime value = start.AddMilliseconds(time);
            value = value.ToLocalTime();

            return value.ToString(format);
        }

        public static DateTime string2DateTime(string time)
        {
            // With DATE_YMD_CHINA the year is read at positions 0–3, the month at 5–6 and the day
            // at 8–9; the time of day stays midnight.
            return string2DateTime(time, DATE_YMD_CHINA);
        }

        public static DateTime string2DateTime(string time, string format)
        {
            // Null or empty text gives the current time rather than an exception.
            if(string.IsNullOrEmpty(time))
            {
                return DateTime.Now;
            }
            // Positions found in format are used as positions in time, so the text must have the
            // same layout. The search is case-sensitive, so month "MM" and minute "mm" are told
            // apart.
            int yIndex = format.IndexOf("yyyy");
            int MIndex = format.IndexOf("MM");
            int dIndex = format.IndexOf("dd");
            int HIndex = format.IndexOf("HH");
            int mIndex = format.IndexOf("mm");
            int sIndex = format.IndexOf("ss");

            // Fields absent from format keep these values; for example, DATE_YMD leaves the result
            // at 00:00:00.
            int year = 1970;
            int month = 1;
            int day = 1;
            int hour = 0;
            int minute = 0;
            int sec = 0;

            // A field that does not line up with format, such as a single-digit month, is read by
            // the general parser instead; text it cannot read either keeps the defaults.
            try
            {
                // The check guards only the start index. A field that starts inside the text but
                // runs past its end makes Substring throw, which leads to the catch.
                if(yIndex != -1 && yIndex < time.Length)
                {
                    year = int.Parse(time.Substring(yIndex, 4));
                }
                if(MIndex != -1 && MIndex < time.Length)
                {
                    month = int.Parse(time.Substring(MIndex, 2));
                }
                if(dIndex != -1 && dIndex < time.Length)
                {
                    day = int.Parse(time.Substring(dIndex, 2));
                }
                if(HIndex != -1 && HIndex < time.Length)
                {
                    hour = int.Parse(time.Substring(HIndex, 2));
                }
                if(mIndex != -1 && mIndex < time.Length)
                {
                    minute = int.Parse(time.Substring(mIndex, 2));
                }
                if(sIndex != -1 && sIndex < time.Length)
                {
                    sec = int.Parse(time.Substring(sIndex, 2));
                }
            }
            catch
            {
                DateTime parsed;
                // TryParse uses the current culture and ignores format. On success its value is
                // returned as is; on failure, fields read before the exception keep their parsed
                // values.
                if (DateTime.TryParse(time, out parsed))
                {
                    return parsed;
                }
            }
            // Text such as "0000" or "00" parses to 0, which the constructor rejects for year,
            // month and day, so these are lifted to the defaults. Hour, minute and second may be
            // 0.
            if(year == 0)
            {
                year = 1970;
            }
            if(month == 0)
            {
                month = 1;
            }
            if(day == 0)
            {
                day = 1;
            }
            // The result has Kind Unspecified. Values out of range, such as month 13, still reach
            // this constructor and make it throw.
            return new DateTime(year, month, day, hour, minute, sec);
        }

        /// <summary>
        /// 由字符串设置系统时间
        /// </summary>
        public static bool SetLocalTimeByStr(string timestr)
        {
            bool ret = false;          
            SystemTime st = new SystemTime();
            // This parse runs outside the try, so text it cannot read throws to the caller.
            DateTime dt = System.Convert.ToDateTime(timestr);

            // wDayOfWeek and wMiliseconds stay 0, so the sub-second part of the parsed time is
            // dropped. SetLocalTime ignores wDayOfWeek.
            st.wYear = System.Convert.ToUInt16(dt.Year);
            st.wMonth = System.Convert.ToUInt16(dt.Month);
            st.wDay = System.Convert.ToUInt16(dt.Day);
            st.wHour = System.Convert.ToUInt16(dt.Hour);
            st.wMinute = System.Convert.ToUInt16(dt.Minute);
            st.wSecond = System.Convert.ToUInt16(dt.Second);

            try
            {
                // SetLocalTime returns false when the system refuses the change. The catch absorbs
                // interop exceptions, and ret then stays false.
                ret = SetLocalTime(ref st);
            }
            catch
            {

            }
            return ret;
        }
    }
}
