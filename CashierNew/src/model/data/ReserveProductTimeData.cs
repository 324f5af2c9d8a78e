/*
 * Describes one bookable date as a date string, a weekday string and a list of per-slot integers,
 * each behind a plain property.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 预约时间
    /// </summary>
    public class ReserveProductTimeData
    {
        /// <summary>
        /// 日期
        /// </summary>
        private string date;

        /// <summary>
        /// 日期截止人数配置（--为不限制，依次为时段1 ~ 时段24）
        /// </summary>
        private List<int> time = null;

        /// <summary>
        /// 星期几
        /// </summary>
        private string wk;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// Null until assigned. The getter returns the stored list itself, so edits through it
        /// change this object.
        /// </summary>
        public List<int> Time
        {
            get { return time; }
            set { time = value; }
        }
        public string Wk
        {
            get { return wk; }
            set { wk = value; }
        }

        /// <summary>
        /// 预约时间
        /// </summary>
        public ReserveProductTimeData()
        {
        }
    }
}
