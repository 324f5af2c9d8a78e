namespace CashierNew.application.view.widget
{
    partial class DateTimePanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateTime = new System.Windows.Forms.TableLayoutPanel();
            this.yearPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnMonthLast = new System.Windows.Forms.Button();
            this.lbMonth = new System.Windows.Forms.Label();
            this.btnMonthNext = new System.Windows.Forms.Button();
            this.btnYearLast = new System.Windows.Forms.Button();
            this.lbYear = new System.Windows.Forms.Label();
            this.btnYearNext = new System.Windows.Forms.Button();
            this.btnToday = new System.Windows.Forms.Button();
            this.weekPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.line1 = new System.Windows.Forms.Label();
            this.line2 = new System.Windows.Forms.Label();
            this.timePanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnHourLast = new System.Windows.Forms.Button();
            this.etHour = new CashierNew.application.view.widget.DateEditText(this.components);
            this.btnHourNext = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnMinuteLast = new System.Windows.Forms.Button();
            this.etMinute = new CashierNew.application.view.widget.DateEditText(this.components);
            this.btnMinuteNext = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSecondLast = new System.Windows.Forms.Button();
            this.etSecond = new CashierNew.application.view.widget.DateEditText(this.components);
            this.btnSecondNext = new System.Windows.Forms.Button();
            this.btnConfirn = new System.Windows.Forms.Button();
            this.datePane = new System.Windows.Forms.TableLayoutPanel();
            this.dateTime.SuspendLayout();
            this.yearPanel.SuspendLayout();
            this.weekPanel.SuspendLayout();
            this.timePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTime
            // 
            this.dateTime.AutoSize = true;
            this.dateTime.BackColor = System.Drawing.SystemColors.Control;
            this.dateTime.ColumnCount = 1;
            this.dateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dateTime.Controls.Add(this.yearPanel, 0, 0);
            this.dateTime.Controls.Add(this.weekPanel, 0, 1);
            this.dateTime.Controls.Add(this.line1, 0, 2);
            this.dateTime.Controls.Add(this.line2, 0, 5);
            this.dateTime.Controls.Add(this.timePanel, 0, 4);
            this.dateTime.Controls.Add(this.btnConfirn, 0, 6);
            this.dateTime.Controls.Add(this.datePane, 0, 3);
            this.dateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTime.Location = new System.Drawing.Point(0, 0);
            this.dateTime.Margin = new System.Windows.Forms.Padding(0);
            this.dateTime.Name = "dateTime";
            this.dateTime.RowCount = 7;
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dateTime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dateTime.Size = new System.Drawing.Size(260, 340);
            this.dateTime.TabIndex = 0;
            // 
            // yearPanel
            // 
            this.yearPanel.ColumnCount = 7;
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.yearPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.yearPanel.Controls.Add(this.btnMonthLast, 0, 0);
            this.yearPanel.Controls.Add(this.lbMonth, 1, 0);
            this.yearPanel.Controls.Add(this.btnMonthNext, 2, 0);
            this.yearPanel.Controls.Add(this.btnYearLast, 3, 0);
            this.yearPanel.Controls.Add(this.lbYear, 4, 0);
            this.yearPanel.Controls.Add(this.btnYearNext, 5, 0);
            this.yearPanel.Controls.Add(this.btnToday, 6, 0);
            this.yearPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yearPanel.Location = new System.Drawing.Point(0, 0);
            this.yearPanel.Margin = new System.Windows.Forms.Padding(0);
            this.yearPanel.Name = "yearPanel";
            this.yearPanel.Padding = new System.Windows.Forms.Padding(5);
            this.yearPanel.RowCount = 1;
            this.yearPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.yearPanel.Size = new System.Drawing.Size(260, 40);
            this.yearPanel.TabIndex = 0;
            // 
            // btnMonthLast
            // 
            this.btnMonthLast.BackgroundImage = global::CashierNew.Properties.Resources.left_arrows_gray_icon;
            this.btnMonthLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMonthLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMonthLast.Location = new System.Drawing.Point(5, 5);
            this.btnMonthLast.Margin = new System.Windows.Forms.Padding(0);
            this.btnMonthLast.Name = "btnMonthLast";
            this.btnMonthLast.Size = new System.Drawing.Size(24, 30);
            this.btnMonthLast.TabIndex = 0;
            this.btnMonthLast.Click += new System.EventHandler(this.btn_Click);
            // 
            // lbMonth
            // 
            this.lbMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbMonth.Location = new System.Drawing.Point(29, 5);
            this.lbMonth.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Size = new System.Drawing.Size(40, 30);
            this.lbMonth.TabIndex = 1;
            this.lbMonth.Text = "12月";
            this.lbMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMonthNext
            // 
            this.btnMonthNext.BackgroundImage = global::CashierNew.Properties.Resources.right_arrows_gray_icon;
            this.btnMonthNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMonthNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMonthNext.Location = new System.Drawing.Point(69, 5);
            this.btnMonthNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMonthNext.Name = "btnMonthNext";
            this.btnMonthNext.Size = new System.Drawing.Size(24, 30);
            this.btnMonthNext.TabIndex = 2;
            this.btnMonthNext.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnYearLast
            // 
            this.btnYearLast.BackgroundImage = global::CashierNew.Properties.Resources.left_arrows_gray_icon;
            this.btnYearLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnYearLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnYearLast.Location = new System.Drawing.Point(103, 5);
            this.btnYearLast.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnYearLast.Name = "btnYearLast";
            this.btnYearLast.Size = new System.Drawing.Size(24, 30);
            this.btnYearLast.TabIndex = 3;
            this.btnYearLast.Click += new System.EventHandler(this.btn_Click);
            // 
            // lbYear
            // 
            this.lbYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbYear.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbYear.Location = new System.Drawing.Point(127, 5);
            this.lbYear.Margin = new System.Windows.Forms.Padding(0);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(56, 30);
            this.lbYear.TabIndex = 4;
            this.lbYear.Text = "2019年";
            this.lbYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnYearNext
            // 
            this.btnYearNext.BackgroundImage = global::CashierNew.Properties.Resources.right_arrows_gray_icon;
            this.btnYearNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnYearNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnYearNext.Location = new System.Drawing.Point(183, 5);
            this.btnYearNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnYearNext.Name = "btnYearNext";
            this.btnYearNext.Size = new System.Drawing.Size(24, 30);
            this.btnYearNext.TabIndex = 5;
            this.btnYearNext.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnToday
            // 
            this.btnToday.AutoSize = true;
            this.btnToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnToday.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnToday.Location = new System.Drawing.Point(210, 8);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(42, 24);
            this.btnToday.TabIndex = 6;
            this.btnToday.Text = "今天";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // weekPanel
            // 
            this.weekPanel.BackColor = System.Drawing.Color.White;
            this.weekPanel.ColumnCount = 7;
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.weekPanel.Controls.Add(this.label1, 0, 0);
            this.weekPanel.Controls.Add(this.label2, 1, 0);
            this.weekPanel.Controls.Add(this.label4, 2, 0);
            this.weekPanel.Controls.Add(this.label5, 3, 0);
            this.weekPanel.Controls.Add(this.label6, 4, 0);
            this.weekPanel.Controls.Add(this.label7, 5, 0);
            this.weekPanel.Controls.Add(this.label8, 6, 0);
            this.weekPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekPanel.Location = new System.Drawing.Point(0, 40);
            this.weekPanel.Margin = new System.Windows.Forms.Padding(0);
            this.weekPanel.Name = "weekPanel";
            this.weekPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.weekPanel.RowCount = 1;
            this.weekPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.weekPanel.Size = new System.Drawing.Size(260, 30);
            this.weekPanel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Location = new System.Drawing.Point(10, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "日";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Location = new System.Drawing.Point(44, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "一";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.Location = new System.Drawing.Point(78, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 30);
            this.label4.TabIndex = 2;
            this.label4.Text = "二";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(112, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 30);
            this.label5.TabIndex = 3;
            this.label5.Text = "三";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.Location = new System.Drawing.Point(146, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 30);
            this.label6.TabIndex = 4;
            this.label6.Text = "四";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.Location = new System.Drawing.Point(180, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 30);
            this.label7.TabIndex = 5;
            this.label7.Text = "五";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.Location = new System.Drawing.Point(214, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 30);
            this.label8.TabIndex = 6;
            this.label8.Text = "六";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.LightGray;
            this.line1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.line1.Location = new System.Drawing.Point(0, 70);
            this.line1.Margin = new System.Windows.Forms.Padding(0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(260, 2);
            this.line1.TabIndex = 2;
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.White;
            this.line2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.line2.Location = new System.Drawing.Point(0, 299);
            this.line2.Margin = new System.Windows.Forms.Padding(0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(260, 1);
            this.line2.TabIndex = 3;
            // 
            // timePanel
            // 
            this.timePanel.ColumnCount = 11;
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.timePanel.Controls.Add(this.btnHourLast, 0, 0);
            this.timePanel.Controls.Add(this.etHour, 1, 0);
            this.timePanel.Controls.Add(this.btnHourNext, 2, 0);
            this.timePanel.Controls.Add(this.label9, 3, 0);
            this.timePanel.Controls.Add(this.btnMinuteLast, 4, 0);
            this.timePanel.Controls.Add(this.etMinute, 5, 0);
            this.timePanel.Controls.Add(this.btnMinuteNext, 6, 0);
            this.timePanel.Controls.Add(this.label10, 7, 0);
            this.timePanel.Controls.Add(this.btnSecondLast, 8, 0);
            this.timePanel.Controls.Add(this.etSecond, 9, 0);
            this.timePanel.Controls.Add(this.btnSecondNext, 10, 0);
            this.timePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timePanel.Location = new System.Drawing.Point(0, 259);
            this.timePanel.Margin = new System.Windows.Forms.Padding(0);
            this.timePanel.Name = "timePanel";
            this.timePanel.Padding = new System.Windows.Forms.Padding(5);
            this.timePanel.RowCount = 1;
            this.timePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.timePanel.Size = new System.Drawing.Size(260, 40);
            this.timePanel.TabIndex = 4;
            // 
            // btnHourLast
            // 
            this.btnHourLast.BackgroundImage = global::CashierNew.Properties.Resources.left_arrows_gray_icon;
            this.btnHourLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHourLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHourLast.Location = new System.Drawing.Point(5, 5);
            this.btnHourLast.Margin = new System.Windows.Forms.Padding(0);
            this.btnHourLast.Name = "btnHourLast";
            this.btnHourLast.Size = new System.Drawing.Size(24, 30);
            this.btnHourLast.TabIndex = 0;
            this.btnHourLast.TabStop = false;
            this.btnHourLast.Click += new System.EventHandler(this.btn_Click);
            // 
            // etHour
            // 
            this.etHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etHour.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.etHour.Location = new System.Drawing.Point(32, 8);
            this.etHour.MaxLength = 3;
            this.etHour.Multiline = true;
            this.etHour.Name = "etHour";
            this.etHour.ShortcutsEnabled = false;
            this.etHour.Size = new System.Drawing.Size(24, 24);
            this.etHour.TabIndex = 1;
            this.etHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etHour.TextChanged += new System.EventHandler(this.et_TextChanged);
            this.etHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.et_KeyPress);
            // 
            // btnHourNext
            // 
            this.btnHourNext.BackgroundImage = global::CashierNew.Properties.Resources.right_arrows_gray_icon;
            this.btnHourNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHourNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHourNext.Location = new System.Drawing.Point(59, 5);
            this.btnHourNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnHourNext.Name = "btnHourNext";
            this.btnHourNext.Size = new System.Drawing.Size(24, 30);
            this.btnHourNext.TabIndex = 2;
            this.btnHourNext.TabStop = false;
            this.btnHourNext.Click += new System.EventHandler(this.btn_Click);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label9.Location = new System.Drawing.Point(83, 5);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 30);
            this.label9.TabIndex = 3;
            this.label9.Text = ":";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMinuteLast
            // 
            this.btnMinuteLast.BackgroundImage = global::CashierNew.Properties.Resources.left_arrows_gray_icon;
            this.btnMinuteLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMinuteLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMinuteLast.Location = new System.Drawing.Point(93, 5);
            this.btnMinuteLast.Margin = new System.Windows.Forms.Padding(0);
            this.btnMinuteLast.Name = "btnMinuteLast";
            this.btnMinuteLast.Size = new System.Drawing.Size(24, 30);
            this.btnMinuteLast.TabIndex = 4;
            this.btnMinuteLast.TabStop = false;
            this.btnMinuteLast.Click += new System.EventHandler(this.btn_Click);
            // 
            // etMinute
            // 
            this.etMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etMinute.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.etMinute.Location = new System.Drawing.Point(120, 8);
            this.etMinute.MaxLength = 3;
            this.etMinute.Multiline = true;
            this.etMinute.Name = "etMinute";
            this.etMinute.ShortcutsEnabled = false;
            this.etMinute.Size = new System.Drawing.Size(24, 24);
            this.etMinute.TabIndex = 5;
            this.etMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etMinute.TextChanged += new System.EventHandler(this.et_TextChanged);
            this.etMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.et_KeyPress);
            // 
            // btnMinuteNext
            // 
            this.btnMinuteNext.BackgroundImage = global::CashierNew.Properties.Resources.right_arrows_gray_icon;
            this.btnMinuteNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMinuteNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMinuteNext.Location = new System.Drawing.Point(147, 5);
            this.btnMinuteNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMinuteNext.Name = "btnMinuteNext";
            this.btnMinuteNext.Size = new System.Drawing.Size(24, 30);
            this.btnMinuteNext.TabIndex = 6;
            this.btnMinuteNext.TabStop = false;
            this.btnMinuteNext.Click += new System.EventHandler(this.btn_Click);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label10.Location = new System.Drawing.Point(171, 5);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 30);
            this.label10.TabIndex = 7;
            this.label10.Text = ":";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSecondLast
            // 
            this.btnSecondLast.BackgroundImage = global::CashierNew.Properties.Resources.left_arrows_gray_icon;
            this.btnSecondLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSecondLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSecondLast.Location = new System.Drawing.Point(181, 5);
            this.btnSecondLast.Margin = new System.Windows.Forms.Padding(0);
            this.btnSecondLast.Name = "btnSecondLast";
            this.btnSecondLast.Size = new System.Drawing.Size(24, 30);
            this.btnSecondLast.TabIndex = 8;
            this.btnSecondLast.TabStop = false;
            this.btnSecondLast.Click += new System.EventHandler(this.btn_Click);
            // 
            // etSecond
            // 
            this.etSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etSecond.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.etSecond.Location = new System.Drawing.Point(208, 8);
            this.etSecond.MaxLength = 3;
            this.etSecond.Multiline = true;
            this.etSecond.Name = "etSecond";
            this.etSecond.ShortcutsEnabled = false;
            this.etSecond.Size = new System.Drawing.Size(24, 24);
            this.etSecond.TabIndex = 9;
            this.etSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etSecond.TextChanged += new System.EventHandler(this.et_TextChanged);
            // 
            // btnSecondNext
            // 
            this.btnSecondNext.BackgroundImage = global::CashierNew.Properties.Resources.right_arrows_gray_icon;
            this.btnSecondNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSecondNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSecondNext.Location = new System.Drawing.Point(235, 5);
            this.btnSecondNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnSecondNext.Name = "btnSecondNext";
            this.btnSecondNext.Size = new System.Drawing.Size(24, 30);
            this.btnSecondNext.TabIndex = 10;
            this.btnSecondNext.TabStop = false;
            this.btnSecondNext.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnConfirn
            // 
            this.btnConfirn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfirn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnConfirn.Location = new System.Drawing.Point(0, 300);
            this.btnConfirn.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirn.Name = "btnConfirn";
            this.btnConfirn.Size = new System.Drawing.Size(260, 40);
            this.btnConfirn.TabIndex = 5;
            this.btnConfirn.Text = "确定(Enter)";
            this.btnConfirn.UseVisualStyleBackColor = true;
            this.btnConfirn.Click += new System.EventHandler(this.btnConfirn_Click);
            // 
            // datePane
            // 
            this.datePane.AutoSize = true;
            this.datePane.ColumnCount = 7;
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.datePane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePane.Location = new System.Drawing.Point(0, 72);
            this.datePane.Margin = new System.Windows.Forms.Padding(0);
            this.datePane.Name = "datePane";
            this.datePane.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.datePane.RowCount = 6;
            this.datePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.datePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.datePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.datePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.datePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.datePane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.datePane.Size = new System.Drawing.Size(260, 187);
            this.datePane.TabIndex = 2;
            // 
            // DateTimePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTime);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DateTimePanel";
            this.Size = new System.Drawing.Size(260, 340);
            this.dateTime.ResumeLayout(false);
            this.dateTime.PerformLayout();
            this.yearPanel.ResumeLayout(false);
            this.yearPanel.PerformLayout();
            this.weekPanel.ResumeLayout(false);
            this.weekPanel.PerformLayout();
            this.timePanel.ResumeLayout(false);
            this.timePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel dateTime;
        private System.Windows.Forms.TableLayoutPanel yearPanel;
        private System.Windows.Forms.Button btnMonthLast;
        private System.Windows.Forms.Label lbMonth;
        private System.Windows.Forms.Button btnMonthNext;
        private System.Windows.Forms.Button btnYearLast;
        private System.Windows.Forms.Label lbYear;
        private System.Windows.Forms.Button btnYearNext;
        private System.Windows.Forms.Button btnToday;
        private System.Windows.Forms.TableLayoutPanel weekPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label line1;
        private System.Windows.Forms.Label line2;
        private System.Windows.Forms.TableLayoutPanel timePanel;
        private System.Windows.Forms.Button btnConfirn;
        private System.Windows.Forms.Button btnHourLast;
        private DateEditText etHour;
        private System.Windows.Forms.Button btnHourNext;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnMinuteLast;
        private DateEditText etMinute;
        private System.Windows.Forms.Button btnMinuteNext;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSecondLast;
        private DateEditText etSecond;
        private System.Windows.Forms.Button btnSecondNext;
        private System.Windows.Forms.TableLayoutPanel datePane;
    }
}
