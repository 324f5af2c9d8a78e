namespace CashierNew.application.view.form.setting
{
    partial class IdentifySettingPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.chkOpen = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbDisplayTitle = new System.Windows.Forms.Label();
            this.lbDisplayPort = new System.Windows.Forms.Label();
            this.cbDisplayPort = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbDisplayRate = new System.Windows.Forms.Label();
            this.cbDisplayRate = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.chkTranspond = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbTranspondPort = new System.Windows.Forms.Label();
            this.cbTranspondPort = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbTranspondRate = new System.Windows.Forms.Label();
            this.cbTranspondRate = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbCaptureTitle = new System.Windows.Forms.Label();
            this.lbArea = new System.Windows.Forms.Label();
            this.tvArea = new System.Windows.Forms.Label();
            this.btnArea = new CashierNew.application.view.widget.MxButton();
            this.flArea = new System.Windows.Forms.FlowLayoutPanel();
            this.lbPlatform = new System.Windows.Forms.Label();
            this.cbPlatform = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.lbMultiple = new System.Windows.Forms.Label();
            this.numMultiple = new System.Windows.Forms.NumericUpDown();
            this.chkClear = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbAverage = new System.Windows.Forms.Label();
            this.numAverage = new System.Windows.Forms.NumericUpDown();
            this.lbErosion = new System.Windows.Forms.Label();
            this.numErosion = new System.Windows.Forms.NumericUpDown();
            this.lbExpansion = new System.Windows.Forms.Label();
            this.numExpansion = new System.Windows.Forms.NumericUpDown();
            this.chkFixed = new CashierNew.application.view.widget.MxCheckBox(this.components);
            this.lbXP = new System.Windows.Forms.Label();
            this.numXP = new System.Windows.Forms.NumericUpDown();
            this.lbYP = new System.Windows.Forms.Label();
            this.numYP = new System.Windows.Forms.NumericUpDown();
            this.lbWindowTitle = new System.Windows.Forms.Label();
            this.lbWindowName = new System.Windows.Forms.Label();
            this.etWindowName = new CashierNew.application.view.widget.EditText();
            this.lbClassName = new System.Windows.Forms.Label();
            this.etClassName = new CashierNew.application.view.widget.EditText();
            this.lbControl = new System.Windows.Forms.Label();
            this.cbControl = new CashierNew.application.view.widget.MxCombobox(this.components);
            this.btnFind = new CashierNew.application.view.widget.MxButton();
            this.btnDetail = new CashierNew.application.view.widget.MxButton();
            this.flControl = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCommTitle = new System.Windows.Forms.Label();
            this.lbProcess = new System.Windows.Forms.Label();
            this.etProcess = new CashierNew.application.view.widget.EditText();
            this.lbProcessPath = new System.Windows.Forms.Label();
            this.etProcessPath = new CashierNew.application.view.widget.EditText();
            this.table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMultiple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numErosion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExpansion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYP)).BeginInit();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.AutoSize = true;
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.table.Controls.Add(this.chkOpen, 0, 0);
            this.table.SetColumnSpan(this.chkOpen, 2);
            this.table.Controls.Add(this.lbType, 0, 1);
            this.table.Controls.Add(this.cbType, 1, 1);
            this.table.Controls.Add(this.lbDisplayTitle, 0, 2);
            this.table.SetColumnSpan(this.lbDisplayTitle, 2);
            this.table.Controls.Add(this.lbDisplayPort, 0, 3);
            this.table.Controls.Add(this.cbDisplayPort, 1, 3);
            this.table.Controls.Add(this.lbDisplayRate, 0, 4);
            this.table.Controls.Add(this.cbDisplayRate, 1, 4);
            this.table.Controls.Add(this.chkTranspond, 0, 5);
            this.table.SetColumnSpan(this.chkTranspond, 2);
            this.table.Controls.Add(this.lbTranspondPort, 0, 6);
            this.table.Controls.Add(this.cbTranspondPort, 1, 6);
            this.table.Controls.Add(this.lbTranspondRate, 0, 7);
            this.table.Controls.Add(this.cbTranspondRate, 1, 7);
            this.table.Controls.Add(this.lbCaptureTitle, 0, 8);
            this.table.SetColumnSpan(this.lbCaptureTitle, 2);
            this.table.Controls.Add(this.lbArea, 0, 9);
            this.table.Controls.Add(this.flArea, 1, 9);
            this.table.Controls.Add(this.lbPlatform, 0, 10);
            this.table.Controls.Add(this.cbPlatform, 1, 10);
            this.table.Controls.Add(this.lbMultiple, 0, 11);
            this.table.Controls.Add(this.numMultiple, 1, 11);
            this.table.Controls.Add(this.chkClear, 0, 12);
            this.table.SetColumnSpan(this.chkClear, 2);
            this.table.Controls.Add(this.lbAverage, 0, 13);
            this.table.Controls.Add(this.numAverage, 1, 13);
            this.table.Controls.Add(this.lbErosion, 0, 14);
            this.table.Controls.Add(this.numErosion, 1, 14);
            this.table.Controls.Add(this.lbExpansion, 0, 15);
            this.table.Controls.Add(this.numExpansion, 1, 15);
            this.table.Controls.Add(this.chkFixed, 0, 16);
            this.table.SetColumnSpan(this.chkFixed, 2);
            this.table.Controls.Add(this.lbXP, 0, 17);
            this.table.Controls.Add(this.numXP, 1, 17);
            this.table.Controls.Add(this.lbYP, 0, 18);
            this.table.Controls.Add(this.numYP, 1, 18);
            this.table.Controls.Add(this.lbWindowTitle, 0, 19);
            this.table.SetColumnSpan(this.lbWindowTitle, 2);
            this.table.Controls.Add(this.lbWindowName, 0, 20);
            this.table.Controls.Add(this.etWindowName, 1, 20);
            this.table.Controls.Add(this.lbClassName, 0, 21);
            this.table.Controls.Add(this.etClassName, 1, 21);
            this.table.Controls.Add(this.lbControl, 0, 22);
            this.table.Controls.Add(this.flControl, 1, 22);
            this.table.Controls.Add(this.lbCommTitle, 0, 23);
            this.table.SetColumnSpan(this.lbCommTitle, 2);
            this.table.Controls.Add(this.lbProcess, 0, 24);
            this.table.Controls.Add(this.etProcess, 1, 24);
            this.table.Controls.Add(this.lbProcessPath, 0, 25);
            this.table.Controls.Add(this.etProcessPath, 1, 25);
            this.table.Dock = System.Windows.Forms.DockStyle.Top;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.table.RowCount = 26;
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // chkOpen
            // 
            this.chkOpen.AutoSize = true;
            this.chkOpen.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.TabIndex = 0;
            this.chkOpen.Text = "开启金额识别";
            // 
            // lbType
            // 
            this.lbType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbType.AutoSize = true;
            this.lbType.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbType.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbType.Name = "lbType";
            this.lbType.Text = "识别方式：";
            // 
            // cbType
            // 
            this.cbType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbType.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbType.Size = new System.Drawing.Size(220, 27);
            this.cbType.Name = "cbType";
            this.cbType.TabIndex = 1;
            // 
            // lbDisplayTitle
            // 
            this.lbDisplayTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDisplayTitle.AutoSize = true;
            this.lbDisplayTitle.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbDisplayTitle.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbDisplayTitle.Name = "lbDisplayTitle";
            this.lbDisplayTitle.Text = "客显识别";
            // 
            // lbDisplayPort
            // 
            this.lbDisplayPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDisplayPort.AutoSize = true;
            this.lbDisplayPort.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbDisplayPort.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbDisplayPort.Name = "lbDisplayPort";
            this.lbDisplayPort.Text = "客显端口：";
            // 
            // cbDisplayPort
            // 
            this.cbDisplayPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbDisplayPort.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbDisplayPort.Size = new System.Drawing.Size(220, 27);
            this.cbDisplayPort.Name = "cbDisplayPort";
            this.cbDisplayPort.TabIndex = 2;
            // 
            // lbDisplayRate
            // 
            this.lbDisplayRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDisplayRate.AutoSize = true;
            this.lbDisplayRate.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbDisplayRate.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbDisplayRate.Name = "lbDisplayRate";
            this.lbDisplayRate.Text = "波特率：";
            // 
            // cbDisplayRate
            // 
            this.cbDisplayRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbDisplayRate.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbDisplayRate.Size = new System.Drawing.Size(220, 27);
            this.cbDisplayRate.Name = "cbDisplayRate";
            this.cbDisplayRate.TabIndex = 3;
            // 
            // chkTranspond
            // 
            this.chkTranspond.AutoSize = true;
            this.chkTranspond.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkTranspond.Name = "chkTranspond";
            this.chkTranspond.TabIndex = 4;
            this.chkTranspond.Text = "转发到客显屏";
            // 
            // lbTranspondPort
            // 
            this.lbTranspondPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTranspondPort.AutoSize = true;
            this.lbTranspondPort.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbTranspondPort.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbTranspondPort.Name = "lbTranspondPort";
            this.lbTranspondPort.Text = "转发端口：";
            // 
            // cbTranspondPort
            // 
            this.cbTranspondPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbTranspondPort.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbTranspondPort.Size = new System.Drawing.Size(220, 27);
            this.cbTranspondPort.Name = "cbTranspondPort";
            this.cbTranspondPort.TabIndex = 5;
            // 
            // lbTranspondRate
            // 
            this.lbTranspondRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTranspondRate.AutoSize = true;
            this.lbTranspondRate.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbTranspondRate.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbTranspondRate.Name = "lbTranspondRate";
            this.lbTranspondRate.Text = "转发波特率：";
            // 
            // cbTranspondRate
            // 
            this.cbTranspondRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbTranspondRate.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbTranspondRate.Size = new System.Drawing.Size(220, 27);
            this.cbTranspondRate.Name = "cbTranspondRate";
            this.cbTranspondRate.TabIndex = 6;
            // 
            // lbCaptureTitle
            // 
            this.lbCaptureTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCaptureTitle.AutoSize = true;
            this.lbCaptureTitle.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbCaptureTitle.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbCaptureTitle.Name = "lbCaptureTitle";
            this.lbCaptureTitle.Text = "截屏识别";
            // 
            // lbArea
            // 
            this.lbArea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbArea.AutoSize = true;
            this.lbArea.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbArea.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbArea.Name = "lbArea";
            this.lbArea.Text = "识别区域：";
            // 
            // tvArea
            // 
            this.tvArea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tvArea.AutoSize = true;
            this.tvArea.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.tvArea.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.tvArea.Name = "tvArea";
            this.tvArea.Text = "";
            // 
            // btnArea
            // 
            this.btnArea.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnArea.Size = new System.Drawing.Size(120, 32);
            this.btnArea.Name = "btnArea";
            this.btnArea.TabIndex = 7;
            this.btnArea.Text = "框选区域";
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // flArea
            // 
            this.flArea.AutoSize = true;
            this.flArea.Controls.Add(this.tvArea);
            this.flArea.Controls.Add(this.btnArea);
            this.flArea.Margin = new System.Windows.Forms.Padding(0);
            this.flArea.Name = "flArea";
            // 
            // lbPlatform
            // 
            this.lbPlatform.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPlatform.AutoSize = true;
            this.lbPlatform.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbPlatform.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbPlatform.Name = "lbPlatform";
            this.lbPlatform.Text = "识别引擎：";
            // 
            // cbPlatform
            // 
            this.cbPlatform.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbPlatform.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbPlatform.Size = new System.Drawing.Size(220, 27);
            this.cbPlatform.Name = "cbPlatform";
            this.cbPlatform.TabIndex = 8;
            // 
            // lbMultiple
            // 
            this.lbMultiple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMultiple.AutoSize = true;
            this.lbMultiple.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbMultiple.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbMultiple.Name = "lbMultiple";
            this.lbMultiple.Text = "放大倍数：";
            // 
            // numMultiple
            // 
            this.numMultiple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numMultiple.DecimalPlaces = 1;
            this.numMultiple.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numMultiple.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numMultiple.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numMultiple.Size = new System.Drawing.Size(120, 25);
            this.numMultiple.Name = "numMultiple";
            this.numMultiple.TabIndex = 9;
            // 
            // chkClear
            // 
            this.chkClear.AutoSize = true;
            this.chkClear.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkClear.Name = "chkClear";
            this.chkClear.TabIndex = 10;
            this.chkClear.Text = "图像二值化处理";
            // 
            // lbAverage
            // 
            this.lbAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAverage.AutoSize = true;
            this.lbAverage.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbAverage.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbAverage.Name = "lbAverage";
            this.lbAverage.Text = "二值化阈值(-1为自动)：";
            // 
            // numAverage
            // 
            this.numAverage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numAverage.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numAverage.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numAverage.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numAverage.Size = new System.Drawing.Size(120, 25);
            this.numAverage.Name = "numAverage";
            this.numAverage.TabIndex = 11;
            // 
            // lbErosion
            // 
            this.lbErosion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbErosion.AutoSize = true;
            this.lbErosion.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbErosion.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbErosion.Name = "lbErosion";
            this.lbErosion.Text = "腐蚀：";
            // 
            // numErosion
            // 
            this.numErosion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numErosion.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numErosion.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numErosion.Size = new System.Drawing.Size(120, 25);
            this.numErosion.Name = "numErosion";
            this.numErosion.TabIndex = 12;
            // 
            // lbExpansion
            // 
            this.lbExpansion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbExpansion.AutoSize = true;
            this.lbExpansion.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbExpansion.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbExpansion.Name = "lbExpansion";
            this.lbExpansion.Text = "膨胀：";
            // 
            // numExpansion
            // 
            this.numExpansion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numExpansion.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numExpansion.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numExpansion.Size = new System.Drawing.Size(120, 25);
            this.numExpansion.Name = "numExpansion";
            this.numExpansion.TabIndex = 13;
            // 
            // chkFixed
            // 
            this.chkFixed.AutoSize = true;
            this.chkFixed.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.chkFixed.Name = "chkFixed";
            this.chkFixed.TabIndex = 14;
            this.chkFixed.Text = "按窗口内位置截取(窗口被遮挡也能识别)";
            // 
            // lbXP
            // 
            this.lbXP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbXP.AutoSize = true;
            this.lbXP.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbXP.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbXP.Name = "lbXP";
            this.lbXP.Text = "窗口内X：";
            // 
            // numXP
            // 
            this.numXP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numXP.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numXP.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numXP.Size = new System.Drawing.Size(120, 25);
            this.numXP.Name = "numXP";
            this.numXP.TabIndex = 15;
            // 
            // lbYP
            // 
            this.lbYP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbYP.AutoSize = true;
            this.lbYP.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbYP.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbYP.Name = "lbYP";
            this.lbYP.Text = "窗口内Y：";
            // 
            // numYP
            // 
            this.numYP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numYP.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.numYP.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numYP.Size = new System.Drawing.Size(120, 25);
            this.numYP.Name = "numYP";
            this.numYP.TabIndex = 16;
            // 
            // lbWindowTitle
            // 
            this.lbWindowTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbWindowTitle.AutoSize = true;
            this.lbWindowTitle.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbWindowTitle.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbWindowTitle.Name = "lbWindowTitle";
            this.lbWindowTitle.Text = "窗口识别";
            // 
            // lbWindowName
            // 
            this.lbWindowName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbWindowName.AutoSize = true;
            this.lbWindowName.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbWindowName.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbWindowName.Name = "lbWindowName";
            this.lbWindowName.Text = "窗口标题：";
            // 
            // etWindowName
            // 
            this.etWindowName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etWindowName.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etWindowName.Size = new System.Drawing.Size(220, 32);
            this.etWindowName.Name = "etWindowName";
            this.etWindowName.TabIndex = 17;
            // 
            // lbClassName
            // 
            this.lbClassName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbClassName.AutoSize = true;
            this.lbClassName.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbClassName.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbClassName.Name = "lbClassName";
            this.lbClassName.Text = "窗口类名：";
            // 
            // etClassName
            // 
            this.etClassName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etClassName.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etClassName.Size = new System.Drawing.Size(220, 32);
            this.etClassName.Name = "etClassName";
            this.etClassName.TabIndex = 18;
            // 
            // lbControl
            // 
            this.lbControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbControl.AutoSize = true;
            this.lbControl.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbControl.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbControl.Name = "lbControl";
            this.lbControl.Text = "金额控件：";
            // 
            // cbControl
            // 
            this.cbControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbControl.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.cbControl.Size = new System.Drawing.Size(260, 27);
            this.cbControl.Name = "cbControl";
            this.cbControl.TabIndex = 19;
            // 
            // btnFind
            // 
            this.btnFind.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnFind.Size = new System.Drawing.Size(70, 32);
            this.btnFind.Name = "btnFind";
            this.btnFind.TabIndex = 20;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.btnDetail.Size = new System.Drawing.Size(70, 32);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.TabIndex = 21;
            this.btnDetail.Text = "查看";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // flControl
            // 
            this.flControl.AutoSize = true;
            this.flControl.Controls.Add(this.cbControl);
            this.flControl.Controls.Add(this.btnFind);
            this.flControl.Controls.Add(this.btnDetail);
            this.flControl.Margin = new System.Windows.Forms.Padding(0);
            this.flControl.Name = "flControl";
            // 
            // lbCommTitle
            // 
            this.lbCommTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbCommTitle.AutoSize = true;
            this.lbCommTitle.Font = CashierNew.Properties.MxFont.Default.font_12px_bold;
            this.lbCommTitle.Margin = new System.Windows.Forms.Padding(0, 12, 10, 6);
            this.lbCommTitle.Name = "lbCommTitle";
            this.lbCommTitle.Text = "串口监听";
            // 
            // lbProcess
            // 
            this.lbProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbProcess.AutoSize = true;
            this.lbProcess.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbProcess.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbProcess.Name = "lbProcess";
            this.lbProcess.Text = "监听进程名：";
            // 
            // etProcess
            // 
            this.etProcess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etProcess.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etProcess.Size = new System.Drawing.Size(220, 32);
            this.etProcess.Name = "etProcess";
            this.etProcess.TabIndex = 22;
            // 
            // lbProcessPath
            // 
            this.lbProcessPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbProcessPath.AutoSize = true;
            this.lbProcessPath.Font = CashierNew.Properties.MxFont.Default.font_10px;
            this.lbProcessPath.Margin = new System.Windows.Forms.Padding(0, 6, 10, 6);
            this.lbProcessPath.Name = "lbProcessPath";
            this.lbProcessPath.Text = "进程路径：";
            // 
            // etProcessPath
            // 
            this.etProcessPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.etProcessPath.Margin = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.etProcessPath.Size = new System.Drawing.Size(220, 32);
            this.etProcessPath.Name = "etProcessPath";
            this.etProcessPath.TabIndex = 23;
            // 
            // IdentifySettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = CashierNew.Properties.MxColor.Default.color_white;
            this.Controls.Add(this.table);
            this.ForeColor = CashierNew.Properties.MxColor.Default.text_1;
            this.Name = "IdentifySettingPanel";
            this.Size = new System.Drawing.Size(545, 372);
            ((System.ComponentModel.ISupportInitialize)(this.numMultiple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numErosion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExpansion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYP)).EndInit();
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel table;
        private CashierNew.application.view.widget.MxCheckBox chkOpen;
        private System.Windows.Forms.Label lbType;
        private CashierNew.application.view.widget.MxCombobox cbType;
        private System.Windows.Forms.Label lbDisplayTitle;
        private System.Windows.Forms.Label lbDisplayPort;
        private CashierNew.application.view.widget.MxCombobox cbDisplayPort;
        private System.Windows.Forms.Label lbDisplayRate;
        private CashierNew.application.view.widget.MxCombobox cbDisplayRate;
        private CashierNew.application.view.widget.MxCheckBox chkTranspond;
        private System.Windows.Forms.Label lbTranspondPort;
        private CashierNew.application.view.widget.MxCombobox cbTranspondPort;
        private System.Windows.Forms.Label lbTranspondRate;
        private CashierNew.application.view.widget.MxCombobox cbTranspondRate;
        private System.Windows.Forms.Label lbCaptureTitle;
        private System.Windows.Forms.Label lbArea;
        private System.Windows.Forms.Label tvArea;
        private CashierNew.application.view.widget.MxButton btnArea;
        private System.Windows.Forms.FlowLayoutPanel flArea;
        private System.Windows.Forms.Label lbPlatform;
        private CashierNew.application.view.widget.MxCombobox cbPlatform;
        private System.Windows.Forms.Label lbMultiple;
        private System.Windows.Forms.NumericUpDown numMultiple;
        private CashierNew.application.view.widget.MxCheckBox chkClear;
        private System.Windows.Forms.Label lbAverage;
        private System.Windows.Forms.NumericUpDown numAverage;
        private System.Windows.Forms.Label lbErosion;
        private System.Windows.Forms.NumericUpDown numErosion;
        private System.Windows.Forms.Label lbExpansion;
        private System.Windows.Forms.NumericUpDown numExpansion;
        private CashierNew.application.view.widget.MxCheckBox chkFixed;
        private System.Windows.Forms.Label lbXP;
        private System.Windows.Forms.NumericUpDown numXP;
        private System.Windows.Forms.Label lbYP;
        private System.Windows.Forms.NumericUpDown numYP;
        private System.Windows.Forms.Label lbWindowTitle;
        private System.Windows.Forms.Label lbWindowName;
        private CashierNew.application.view.widget.EditText etWindowName;
        private System.Windows.Forms.Label lbClassName;
        private CashierNew.application.view.widget.EditText etClassName;
        private System.Windows.Forms.Label lbControl;
        private CashierNew.application.view.widget.MxCombobox cbControl;
        private CashierNew.application.view.widget.MxButton btnFind;
        private CashierNew.application.view.widget.MxButton btnDetail;
        private System.Windows.Forms.FlowLayoutPanel flControl;
        private System.Windows.Forms.Label lbCommTitle;
        private System.Windows.Forms.Label lbProcess;
        private CashierNew.application.view.widget.EditText etProcess;
        private System.Windows.Forms.Label lbProcessPath;
        private CashierNew.application.view.widget.EditText etProcessPath;
    }
}
