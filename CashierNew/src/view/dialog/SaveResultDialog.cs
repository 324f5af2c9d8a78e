/*
 * Shows a QR code built from the deposit result's URL, then polls the server every 3 seconds with
 * the order Id until the status reply is non-zero. On that reply it keeps the check result, swaps
 * the QR panel for the success panel, sends ChildSave a REFRESH message and may print. The print
 * button and the Enter key both print from the stored check result, so they do nothing before
 * polling has succeeded. Show creates and starts the timer, and the FormClosed handler added in
 * InitUI stops it.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Shows a QR code for the customer, polls until the deposit is confirmed, then switches to the
    /// success panel and prints.
    /// </summary>
    public class SaveResultDialog : BaseDialog
    {
        private Panel plQrCode;
        private Label label1;
        private PictureBox qrCode;
        private Label label2;

        private AddSaveItemResult result;
        /// <summary>
        /// Null until the first reply with a non-zero status. The print paths check it before use.
        /// </summary>
        private CheckOrderResult orderResult;
        private Panel plSaveSuccess;
        private PictureBox pictureBox1;
        private Label lbSuccess;

        /// <summary>
        /// Created only in Show, so it stays null if the dialog is shown through a base-class
        /// reference. The close handler checks for that case.
        /// </summary>
        private Timer timer;
        private MxButton btnPrint;
        private MxButton btnDetail;
        private IContainer components;
        public SaveResultDialog(AddSaveItemResult result)
        {
            this.result = result;
            this.InitializeComponent();

            this.InitUI();
        }

        protected override void InitUI()
        {
            base.InitUI();
            this.plSaveSuccess.Visible = false;

            this.label1.Font = MxFont.Default.font_12px;
            this.label2.Font = MxFont.Default.font_12px;
            this.label2.ForeColor = MxColor.Default.them_2;

            this.lbSuccess.Font = MxFont.Default.font_12px;
            this.btnDetail.initStyle(ButtonType.transparent_them_font);
            this.btnPrint.initStyle(ButtonType.raduis32_fill);

            // A 110×110 code fits inside the 121 px high picture box, which centres it.
            this.qrCode.Image = ZxingUtil.CreateQrCode(result.QrcodeUrl, 110, 110);

            // Stopping the timer on close ends polling once the dialog is gone.
            FormClosed += (object sender, FormClosedEventArgs e) =>
            {
                if (timer != null)
                {
                    timer.Stop();
                }
            };
        }

        /// <summary>
        /// This hides BaseDialog.Show with `new`. Polling starts only when Show is called through a
        /// SaveResultDialog reference.
        /// </summary>
        public new void Show()
        {
            timer = new Timer();
            // 3000 ms, so one status request is sent every 3 seconds while the dialog is waiting.
            timer.Interval = 3000;
            timer.Tick += Timer_Tick;
            timer.Start();
            // The timer is started before the form is shown, so polling begins as soon as Show is
            // called.
            base.Show();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            HttpAction.checkSaveStatus(result.OrderId, checkResult =>
            {
                // Status 0 means still waiting. Any other value is treated as finished.
                if (checkResult.Status != 0)
                {
                    orderResult = checkResult;

                    // The timer stops first so later ticks do not repeat the panel switch and the
                    // printing.
                    timer.Stop();

                    plQrCode.Visible = false;
                    plSaveSuccess.Visible = true;
                    Text = "寄存结果";

                    // Tells the ChildSave view to refresh once the deposit has finished.
                    MxUiManage.getInstance().sendMessage<ChildSave>(ChildSave.REFRESH);

                    // Prints automatically only when IsAutoPrint is non-zero. Otherwise the staff
                    // use the print button.
                    if (CashierPool.loginResult.DepositInfo.IsAutoPrint != 0)
                    {
                        PrintHelper.getInstance().printSaveResult(orderResult.OrderDetail);
                    }
                }
            });
        }

        void btnDetail_Click(object sender, EventArgs e)
        {

        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            // Both checks are needed: before polling finishes, or when the reply has no detail, a
            // click prints nothing.
            if (orderResult != null && orderResult.OrderDetail != null)
            {
                PrintHelper.getInstance().printSaveResult(orderResult.OrderDetail);
            }
        }
        protected override void PressEvent(Keys keycode)
        {
            // The base key handling runs first, then Enter is mapped to the print button.
            base.PressEvent(keycode);
            // Enter prints only once the success panel is showing.
            if(keycode == Keys.Enter && plSaveSuccess.Visible)
            {
                btnPrint.PerformClick();
            }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.plQrCode = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.qrCode = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.plSaveSuccess = new System.Windows.Forms.Panel();
            this.btnPrint = new CashierNew.application.view.widget.MxButton();
            this.btnDetail = new CashierNew.application.view.widget.MxButton();
            this.lbSuccess = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.plQrCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrCode)).BeginInit();
            this.plSaveSuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // plQrCode
            // 
            this.plQrCode.Controls.Add(this.label2);
            this.plQrCode.Controls.Add(this.qrCode);
            this.plQrCode.Controls.Add(this.label1);
            this.plQrCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plQrCode.Location = new System.Drawing.Point(4, 34);
            this.plQrCode.Name = "plQrCode";
            this.plQrCode.Size = new System.Drawing.Size(251, 226);
            this.plQrCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(0, 176);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label2.Size = new System.Drawing.Size(251, 50);
            this.label2.TabIndex = 4;
            this.label2.Text = "微信扫一扫";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // qrCode
            // 
            this.qrCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.qrCode.Location = new System.Drawing.Point(0, 50);
            this.qrCode.Name = "qrCode";
            this.qrCode.Size = new System.Drawing.Size(251, 121);
            this.qrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.qrCode.TabIndex = 3;
            this.qrCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.label1.Size = new System.Drawing.Size(251, 50);
            this.label1.TabIndex = 2;
            this.label1.Text = "请顾客扫码获取寄存信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // plSaveSuccess
            // 
            this.plSaveSuccess.Controls.Add(this.btnPrint);
            this.plSaveSuccess.Controls.Add(this.btnDetail);
            this.plSaveSuccess.Controls.Add(this.lbSuccess);
            this.plSaveSuccess.Controls.Add(this.pictureBox1);
            this.plSaveSuccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plSaveSuccess.Location = new System.Drawing.Point(4, 34);
            this.plSaveSuccess.Name = "plSaveSuccess";
            this.plSaveSuccess.Size = new System.Drawing.Size(251, 226);
            this.plSaveSuccess.TabIndex = 1;
            this.plSaveSuccess.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPrint.DownBack = null;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnPrint.IsDrawGlass = false;
            this.btnPrint.IsLimit = false;
            this.btnPrint.Location = new System.Drawing.Point(64, 191);
            this.btnPrint.MouseBack = null;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NormlBack = null;
            this.btnPrint.PressForeColor = System.Drawing.Color.Empty;
            this.btnPrint.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPrint.Selectable = true;
            this.btnPrint.Size = new System.Drawing.Size(120, 32);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印小票(Enter)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += btnPrint_Click;
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnDetail.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDetail.DownBack = null;
            this.btnDetail.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnDetail.IsDrawGlass = false;
            this.btnDetail.IsLimit = false;
            this.btnDetail.Location = new System.Drawing.Point(64, 131);
            this.btnDetail.MouseBack = null;
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.NormlBack = null;
            this.btnDetail.PressForeColor = System.Drawing.Color.Empty;
            this.btnDetail.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnDetail.Selectable = true;
            this.btnDetail.Size = new System.Drawing.Size(120, 28);
            this.btnDetail.TabIndex = 2;
            this.btnDetail.Text = "查看详情";
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Visible = false;
            this.btnDetail.Click += btnDetail_Click;
            // 
            // lbSuccess
            // 
            this.lbSuccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSuccess.Location = new System.Drawing.Point(0, 90);
            this.lbSuccess.Name = "lbSuccess";
            this.lbSuccess.Size = new System.Drawing.Size(251, 38);
            this.lbSuccess.TabIndex = 1;
            this.lbSuccess.Text = "寄存成功";
            this.lbSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = global::CashierNew.Properties.Resources.payment_sueccess_green_icon;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(251, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // SaveResultDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 264);
            this.Controls.Add(this.plSaveSuccess);
            this.Controls.Add(this.plQrCode);
            this.Name = "SaveResultDialog";
            this.Text = "关联寄存人";
            this.plQrCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qrCode)).EndInit();
            this.plSaveSuccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
