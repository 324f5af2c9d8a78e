/*
 * Shows a month calendar with optional hour, minute and second boxes, and reports the chosen
 * moment through a callback. The year, month, day and time fields are the single source of truth;
 * showDate rebuilds the 6x7 grid of DateLabel cells from them, and each click or typed value
 * updates a field and then either redraws one cell or rebuilds the whole grid. addDate reads those
 * fields while it builds each cell, so showDate must store year and month before its loop runs.
 * btnConfirn_Click assembles the fields into a DateTime and passes it to selectionDateTime;
 * RefreshData is raised after every rebuild.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    public partial class DateTimePanel : UserControl
    {
        /// <summary>
        /// Hides or shows the time row. Only initTime checks it; the hour, minute and second fields
        /// are still used by the confirm button while the row is hidden.
        /// </summary>
        private bool isShowTimePanel = true;
        private int month;
        private int year;
        /// <summary>
        /// Zero means no day chosen yet; showDate then picks today, but only when the displayed
        /// month is the current month.
        /// </summary>
        private int day;
        private int hour;
        private int minute;
        private int second;
        /// <summary>
        /// Written only by the CurDateTime setter, so the getter returns the last value set from
        /// outside, not the user's current selection.
        /// </summary>
        private DateTime curDateTime;
        /// <summary>
        /// The cell drawn with PaintType 2; date_Click and btnToday_Click redraw it as unselected
        /// before marking the new cell.
        /// </summary>
        private DateLabel selectedLabel;
        /// <summary>
        /// Set by addDate only when the displayed month contains today, and reset to null on every
        /// rebuild; btnToday_Click relies on this to decide whether it must switch months.
        /// </summary>
        private DateLabel todayLabel;
        public SelectionDateTime selectionDateTime;
        public Action RefreshData;

        public DateTimePanel()
        {
            InitializeComponent();
            initUI();
            timePanel.Visible = isShowTimePanel;
            // Zeros make showDate use the current year and month; with day still 0, today becomes
            // the selected day.
            showDate(0, 0);
        }

        /** 是否显示时间选择 **/
        public bool IsShowTimePanel
        {
            get => isShowTimePanel;
            set
            {
                isShowTimePanel = value;
                timePanel.Visible = isShowTimePanel;
            }
        }

        public DateTime CurDateTime
        {
            get => curDateTime;
            // Copies every component into the fields before rebuilding, so the grid opens on that
            // month with that day selected and the time boxes show that time.
            set
            {
                curDateTime = value;
                year = curDateTime.Year;
                month = curDateTime.Month;
                day = curDateTime.Day;
                hour = curDateTime.Hour;
                minute = curDateTime.Minute;
                second = curDateTime.Second;
                showDate(year, month);
            }
        }

        /** 初始化UI **/
        private void initUI()
        {
            dateTime.BackColor = Color.White;
            yearPanel.BackColor = MxColor.Default.line_under;
            weekPanel.BackColor = Color.White;
            timePanel.BackColor = MxColor.Default.line_under;
            line1.BackColor = MxColor.Default.line_2px;
            line2.BackColor = Color.White;
            btnToday.FlatStyle = FlatStyle.Flat;
            btnToday.BackColor = Color.Transparent;
            btnToday.FlatAppearance.BorderSize = 0;
            btnToday.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnToday.FlatAppearance.MouseDownBackColor = Color.White;
            btnToday.ForeColor = MxColor.Default.them_2;
            btnToday.Margin = new Padding(0);

            btnConfirn.FlatStyle = FlatStyle.Flat;
            btnConfirn.ForeColor = MxColor.Default.them_2;
            btnConfirn.BackColor = MxColor.Default.line_2px;
            btnConfirn.FlatAppearance.BorderSize = 0;
            btnConfirn.FlatAppearance.MouseOverBackColor = MxColor.Default.line_2px;
            btnConfirn.FlatAppearance.MouseDownBackColor = MxColor.Default.line_2px;

            initArrowButton(btnMonthLast);
            initArrowButton(btnMonthNext);
            initArrowButton(btnYearLast);
            initArrowButton(btnYearNext);

            initArrowButton(btnHourLast);
            initArrowButton(btnHourNext);
            initArrowButton(btnMinuteLast);
            initArrowButton(btnMinuteNext);
            initArrowButton(btnSecondLast);
            initArrowButton(btnSecondNext);
        }

        /** 初始化按钮 **/
        private void initArrowButton(Button btn)
        {
            // Flat, borderless and transparent, so only the arrow background image from the
            // designer shows; hovering turns the cell white.
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = Color.Transparent;
            btn.BackColor = Color.Transparent;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.White;
            btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        /// <summary>
        /// 显示日历
        /// </summary>
        private void showDate(int year, int month)
        {
            // Cleared first, because addDate assigns it again only if today falls inside the month
            // being drawn.
            todayLabel = null;
            datePane.SuspendLayout();
            // Walks backwards, because disposing a child control also removes it from the parent's
            // collection. Each font is disposed too, since addDate creates a new Font for every
            // cell.
            for (var k = datePane.Controls.Count - 1; k >= 0; k--)
            {
                if (datePane.Controls[k] is DateLabel oldLabel)
                {
                    var oldFont = oldLabel.Font;
                    oldLabel.Dispose();
                    oldFont.Dispose();
                }
            }
            datePane.Controls.Clear();
            var now = DateTime.Now;

            if (year == 0)
            {
                year = DateTime.Now.Year;
            }

            if (month == 0)
            {
                month = DateTime.Now.Month;
            }

            this.year = year;
            this.month = month;

            // Keeps a selected day that the new month lacks inside range, e.g. day 31 moving to
            // February 2019 becomes 28.
            var daysInMonth = DaysInMonth(year, month);
            if (day != 0 && day > daysInMonth)
            {
                day = daysInMonth;
            }

            var curDay = 0;
            var currentMonthFirstDay = new DateTime(year, month, 1);
            // DayOfWeek counts Sunday as 0, which matches the header row that starts with Sunday.
            // For a month starting on Wednesday this is 3, so cells 0 to 2 of the first row get
            // days of the previous month.
            var firstDayWeek = (int) currentMonthFirstDay.DayOfWeek;
            var nextMonth = 0;
            for (var i = 0; i < 6; i++)
            {
                for (var j = 0; j < 7; j++)
                {
                    if (i == 0 && j < firstDayWeek)
                    {
                        //上个月
                        if (year > 1)
                        {
                            // AddDays(j - firstDayWeek) steps back from the 1st; with firstDayWeek
                            // 3, j = 0 gives -3, the third-last day of the previous month. These
                            // cells are skipped in year 1, which keeps AddDays from going below
                            // DateTime.MinValue in January of that year.
                            datePane.Controls.Add(addDate(currentMonthFirstDay.AddDays(j - firstDayWeek).Day.ToString(),
                                    DateType.date_last_month), j,
                                i);
                        }
                    }
                    else if (curDay < daysInMonth)
                    {
                        if (day != 0)
                        {
                            if (day == curDay + 1)
                            {
                                //日期匹配
                                datePane.Controls.Add(
                                    addDate((curDay + 1).ToString(), DateType.date_current_month),
                                    j, i);
                            }
                            else
                            {
                                datePane.Controls.Add(
                                    addDate((curDay + 1).ToString(), DateType.date_current_month),
                                    j, i);
                            }
                        }
                        else if (year == now.Year && month == now.Month && curDay + 1 == now.Day)
                        {
                            // Assigned before addDate is called, so addDate sees today's number in
                            // day and draws this cell as selected.
                            day = curDay + 1;
                            datePane.Controls.Add(
                                addDate((curDay + 1).ToString(), DateType.date_current_month),
                                j, i);
                        }
                        else
                        {
                            datePane.Controls.Add(
                                addDate((curDay + 1).ToString(), DateType.date_current_month),
                                j, i);
                        }

                        curDay++;
                    }
                    else
                    {
                        //下个月
                        datePane.Controls.Add(addDate(currentMonthFirstDay.AddDays(nextMonth++).Day.ToString(),
                                DateType.date_next_month), j,
                            i);
                    }
                }
            }

            datePane.ResumeLayout(false);
            datePane.PerformLayout();
            // Runs after the grid is built so the header labels and time boxes match the year and
            // month showDate has just stored.
            initDate();
            RefreshData?.Invoke();
        }

        /**初始化显示**/
        private void initDate()
        {
            lbMonth.Text = month + "月";
            lbYear.Text = year + "年";
            initTime();
        }

        /** 显示当前时间 **/
        private void initTime()
        {
            if (IsShowTimePanel)
            {
                // Pads to two digits, e.g. 7 becomes 07.
                etHour.Text = hour.ToString().PadLeft(2, '0');
                etMinute.Text = minute.ToString().PadLeft(2, '0');
                etSecond.Text = second.ToString().PadLeft(2, '0');
            }
        }

        /** 增加Date **/
        private DateLabel addDate(string dayStr, DateType type)
        {
            var dateLabel = new DateLabel();
            dateLabel.Text = dayStr;
            dateLabel.Type = type;
            dateLabel.Dock = DockStyle.Fill;
            dateLabel.Font = new Font("微软雅黑", 10F);
            dateLabel.MaximumSize = new Size(35, 35);
            dateLabel.TextAlign = ContentAlignment.MiddleCenter;
            dateLabel.Click += date_Click;
            switch (type)
            {
                case DateType.date_current_month:
                    var now = DateTime.Now;
                    // Only current-month cells are parsed; their texts are always plain day
                    // numbers.
                    var dateInt = int.Parse(dateLabel.Text);
                    // The selected state takes priority; if today is also selected it is drawn
                    // white with PaintType 2, and the red today marker is not shown.
                    if (dateInt == day)
                    {
                        dateLabel.PaintType = 2;
                        dateLabel.ForeColor = Color.White;
                        selectedLabel = dateLabel;
                        dateLabel.Refresh();
                    }
                    else if (year == now.Year && month == now.Month && dateInt == now.Day)
                    {
                        dateLabel.ForeColor = MxColor.Default.text_red;
                        dateLabel.PaintType = 1;
                        dateLabel.Refresh();
                    }
                    else
                    {
                        dateLabel.ForeColor = MxColor.Default.text_1;
                    }

                    // Checked separately from the colour choice, so today is remembered even when
                    // it is also the selected cell.
                    if (year == now.Year && month == now.Month && dateInt == now.Day)
                    {
                        todayLabel = dateLabel;
                    }

                    break;
                case DateType.date_last_month:
                case DateType.date_next_month:
                    dateLabel.ForeColor = MxColor.Default.text_edit;
                    break;
            }

            return dateLabel;
        }

        /** date点击事件 **/
        private void date_Click(object sender, EventArgs e)
        {
            var dateLabel = (DateLabel) sender;
            switch (dateLabel.Type)
            {
                case DateType.date_last_month:
                    // Clicking a leading grey cell stores its day number and moves back one month;
                    // showDate then selects that day in the rebuilt grid, e.g. clicking 27 shown
                    // at the start of March selects 27 February.
                    this.day = int.Parse(dateLabel.Text);
                    GetPreviousOrNextMonth(false);
                    break;
                case DateType.date_next_month:
                    this.day = int.Parse(dateLabel.Text);
                    GetPreviousOrNextMonth(true);
                    break;
                case DateType.date_current_month:
                    day = int.Parse(dateLabel.Text);
                    // selectedLabel holds the currently selected cell. It is redrawn as unselected,
                    // and if it is today it goes back to the red marker.
                    refreshLabel(selectedLabel, false);
                    refreshLabel(dateLabel, true);
                    break;
                default:
                    break;
            }
        }

        /** 刷新label **/
        private void refreshLabel(DateLabel lbDate, bool isSelect)
        {
            // Selected cells are white on PaintType 2. Unselected cells go back to normal text, or
            // to red with PaintType 1 if they are today in the displayed month.
            if (isSelect)
            {
                lbDate.ForeColor = Color.White;
                selectedLabel = lbDate;
                lbDate.PaintType = 2;
            }
            else
            {
                var now = DateTime.Now;
                lbDate.Image = null;
                lbDate.ForeColor = MxColor.Default.text_1;
                lbDate.PaintType = 0;
                if (year == now.Year && month == now.Month && int.Parse(lbDate.Text) == now.Day)
                {
                    lbDate.ForeColor = MxColor.Default.text_red;
                    lbDate.PaintType = 1;
                }
            }

            lbDate.Refresh();
        }

        #region Edit事件

        /** 文本改变 **/
        private void et_TextChanged(object sender, EventArgs e)
        {
            var et = (DateEditText) sender;
            // An empty box or a lone "0" is left as typed and does not change the stored value.
            if (string.IsNullOrEmpty(et.Text) || et.Text.Equals("0")) return;
            if (et == this.etHour)
            {
                try
                {
                    // An in-range value is stored and written back padded; an out-of-range value
                    // restores the stored hour. E.g. with hour 5, typing 7 after "05" gives "057",
                    // which is 57, above 23, so the box returns to "05".
                    var hour = int.Parse(et.Text);
                    if (int.Parse(et.Text) > 23 || int.Parse(et.Text) < 0)
                    {
                        hour = this.hour;
                    }

                    this.hour = hour;
                    et.Text = this.hour.ToString().PadLeft(2, '0');
                }
                catch (Exception exception)
                {
                    // A text int.Parse rejects, such as a lone "-", restores the previous stored
                    // hour.
                    et.Text = this.hour.ToString().PadLeft(2, '0');
                }
                finally
                {
                    // Setting Text moves the caret to the start, so it is put back at the end for
                    // further typing.
                    et.Select(et.TextLength, 0);
                }
            }
            else if (et == this.etMinute)
            {
                try
                {
                    var minute = int.Parse(et.Text);
                    // With minute 5, typing 7 after "05" gives 57, which is valid, so the box
                    // shows "57" and minute becomes 57.
                    if (int.Parse(et.Text) > 59 || int.Parse(et.Text) < 0)
                    {
                        minute = this.minute;
                    }

                    this.minute = minute;
                    et.Text = this.minute.ToString().PadLeft(2, '0');
                }
                catch (Exception exception)
                {
                    et.Text = this.minute.ToString().PadLeft(2, '0');
                }
                finally
                {
                    et.Select(et.TextLength, 0);
                }
            }
            else if (et == this.etSecond)
            {
                try
                {
                    var second = int.Parse(et.Text);
                    if (int.Parse(et.Text) > 59 || int.Parse(et.Text) < 0)
                    {
                        second = this.second;
                    }

                    this.second = second;
                    et.Text = this.second.ToString().PadLeft(2, '0');
                }
                catch (Exception exception)
                {
                    et.Text = this.second.ToString().PadLeft(2, '0');
                }
                finally
                {
                    et.Select(et.TextLength, 0);
                }
            }
        }

        /** 按键 **/
        private void et_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces and dots are dropped outright, since double.Parse would accept them inside a
            // number.
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }

            if (e.KeyChar == '.')
            {
                e.KeyChar = '\0';
            }

            // A minus sign is let through only into an empty box; et_TextChanged then restores the
            // stored value when int.Parse rejects it.
            if (e.KeyChar == '-' && ((TextBox) sender).Text.Length == 0)
            {
                return;
            }

            // Control keys such as Backspace are at or below space and pass unchecked. A printable
            // key is kept only if the current text with it appended still parses as a number, e.g.
            // "1" plus "a" fails and the key is dropped.
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox) sender).Text + e.KeyChar);
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        #endregion

        #region 刷新按钮

        /** 确定按钮 **/
        public void btnConfirn_Click(object sender, EventArgs e)
        {
            // All six fields go into the result, including the time when the time row is hidden.
            var date = new DateTime(this.year, this.month, this.day, this.hour, this.minute, this.second);
            selectionDateTime?.Invoke(date);
        }

        /** 今天 **/
        private void btnToday_Click(object sender, EventArgs e)
        {
            // A non-null todayLabel means today is already in the grid, so only the two cells are
            // redrawn without a rebuild.
            if (todayLabel != null)
            {
                if (selectedLabel != todayLabel)
                {
                    day = int.Parse(todayLabel.Text);
                    refreshLabel(selectedLabel, false);
                    refreshLabel(todayLabel, true);
                }
            }
            else
            {
                // Otherwise the grid is rebuilt on the current month with today selected; the
                // hour, minute and second fields keep their values.
                var now = DateTime.Now;
                this.year = now.Year;
                this.month = now.Month;
                day = now.Day;
                showDate(year, month);
            }
        }

        /// <summary>
        /// 返回指定年月有多少天
        /// </summary>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns></returns>
        public int DaysInMonth(int year, int month)
        { // 返回指定年月有多少天 
            var result = 0;
            switch (month)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    result = 31;
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    result = 30;
                    break;
                case 2:
                    // Gregorian leap rule: e.g. 2024 gives 29, 1900 gives 28 because it is
                    // divisible by 100, and 2000 gives 29 because it is divisible by 400.
                    if ((((year % 100) != 0) && ((year % 4) == 0)) || ((year % 400) == 0))
                    {
                        result = 29;
                    }
                    else
                    {
                        result = 28;
                    }

                    break;
                default:
                    // Any month outside 1 to 12 gives 0.
                    result = 0;
                    break;
            }

            return result;
        }

        /** TimeButton **/
        private void btn_Click(object sender, EventArgs e)
        {
            var button = (Button) sender;
            if (button == btnMonthLast)
            {
                GetPreviousOrNextMonth(false);
            }
            else if (button == btnMonthNext)
            {
                GetPreviousOrNextMonth(true);
            }
            else if (button == btnYearLast)
            {
                GetPreviousOrNextYear(false);
            }
            else if (button == btnYearNext)
            {
                GetPreviousOrNextYear(true);
            }
            else if (button == btnHourLast)
            {
                // Each time button stops at its limit and does not wrap, e.g. hour 23 stays 23 on
                // the next button and hour 0 stays 0 on the previous one.
                if (hour > 0)
                {
                    hour--;
                    initTime();
                }
            }
            else if (button == btnHourNext)
            {
                if (hour < 23)
                {
                    hour++;
                    initTime();
                }
            }
            else if (button == btnMinuteLast)
            {
                if (minute > 0)
                {
                    minute--;
                    initTime();
                }
            }
            else if (button == btnMinuteNext)
            {
                if (minute < 59)
                {
                    minute++;
                    initTime();
                }
            }
            else if (button == btnSecondLast)
            {
                if (second > 0)
                {
                    second--;
                    initTime();
                }
            }
            else if (button == btnSecondNext)
            {
                if (second < 59)
                {
                    second++;
                    initTime();
                }
            }
        }

        /// <summary>
        /// 根据当前月份切换月
        /// </summary>
        /// <param name="isNext">true:为下一个月，false：为上一个月</param>
        private void GetPreviousOrNextMonth(bool isNext)
        {
            var year = this.year;
            var month = this.month;
            if (isNext)
            {
                if (month == 12)
                {
                    year += 1;
                    month = 1;
                }
                else
                {
                    month += 1;
                }
            }
            else
            {
                // Going back from January moves to December of the previous year, e.g. January
                // 2019 becomes December 2018.
                if (month == 1)
                {
                    year -= 1;
                    month = 12;
                }
                else
                {
                    month -= 1;
                }
            }

            // The day is not reset here, so showDate keeps it and clamps it to the new month's
            // length.
            showDate(year, month);
        }

        /** 切换年 **/
        private void GetPreviousOrNextYear(bool isNext)
        {
            var year = this.year;
            if (isNext)
            {
                year += 1;
            }
            else
            {
                year -= 1;
            }

            // Keeps the month; a day that no longer exists is clamped by showDate, e.g. 29
            // February 2020 moved forward gives 28 February 2021.
            showDate(year, month);
        }

        #endregion

        /** 时间选择回调 **/
        public delegate void SelectionDateTime(DateTime dateTime);
    }
}
