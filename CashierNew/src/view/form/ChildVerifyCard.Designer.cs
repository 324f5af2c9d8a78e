using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    partial class ChildVerifyCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flTab = new System.Windows.Forms.FlowLayoutPanel();
            this.tabCoupon = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabTimes = new CashierNew.application.view.widget.TabButtonStatus();
            this.tpCode = new System.Windows.Forms.TableLayoutPanel();
            this.etCode = new CashierNew.application.view.widget.EditText();
            this.btnVerify = new CashierNew.application.view.widget.MxButton();
            this.tpRecord = new System.Windows.Forms.TableLayoutPanel();
            this.lbRecord = new System.Windows.Forms.Label();
            this.btnMore = new CashierNew.application.view.widget.MxButton();
            this.plList = new System.Windows.Forms.Panel();
            this.couponList = new CashierNew.application.view.widget.MxListView<MemberCouponsData>();
            this.couponHead = new System.Windows.Forms.TableLayoutPanel();
            this.timesList = new CashierNew.application.view.widget.MxListView<TimesCardRecordData>();
            this.timesHead = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.flTab.SuspendLayout();
            this.tpCode.SuspendLayout();
            this.tpRecord.SuspendLayout();
            this.plList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flTab, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tpCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tpRecord, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.plList, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flTab
            // 
            this.flTab.AutoSize = true;
            this.flTab.Controls.Add(this.tabCoupon);
            this.flTab.Controls.Add(this.tabTimes);
            this.flTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flTab.Margin = new System.Windows.Forms.Padding(0);
            this.flTab.Name = "flTab";
            this.flTab.TabIndex = 0;
            // 
            // tabCoupon
            // 
            this.tabCoupon.Name = "tabCoupon";
            this.tabCoupon.TabIndex = 0;
            this.tabCoupon.Text = "卡券核销";
            // 
            // tabTimes
            // 
            this.tabTimes.Name = "tabTimes";
            this.tabTimes.TabIndex = 1;
            this.tabTimes.Text = "次卡核销";
            // 
            // tpCode
            // 
            this.tpCode.ColumnCount = 2;
            this.tpCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tpCode.Controls.Add(this.etCode, 0, 0);
            this.tpCode.Controls.Add(this.btnVerify, 1, 0);
            this.tpCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpCode.Margin = new System.Windows.Forms.Padding(0);
            this.tpCode.Name = "tpCode";
            this.tpCode.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.tpCode.RowCount = 1;
            this.tpCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpCode.TabIndex = 1;
            // 
            // etCode
            // 
            this.etCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etCode.HintText = "请输入或扫描券码";
            this.etCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.etCode.IsDrawBorder = true;
            this.etCode.Margin = new System.Windows.Forms.Padding(0);
            this.etCode.MaxLength = 64;
            this.etCode.Name = "etCode";
            this.etCode.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etCode.TabIndex = 0;
            // 
            // btnVerify
            // 
            this.btnVerify.BackColor = System.Drawing.Color.Transparent;
            this.btnVerify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVerify.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnVerify.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "核销(Enter)";
            this.btnVerify.UseVisualStyleBackColor = false;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // tpRecord
            // 
            this.tpRecord.ColumnCount = 2;
            this.tpRecord.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpRecord.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tpRecord.Controls.Add(this.lbRecord, 0, 0);
            this.tpRecord.Controls.Add(this.btnMore, 1, 0);
            this.tpRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpRecord.Margin = new System.Windows.Forms.Padding(0);
            this.tpRecord.Name = "tpRecord";
            this.tpRecord.RowCount = 1;
            this.tpRecord.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpRecord.TabIndex = 2;
            // 
            // lbRecord
            // 
            this.lbRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRecord.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lbRecord.Margin = new System.Windows.Forms.Padding(0);
            this.lbRecord.Name = "lbRecord";
            this.lbRecord.Text = "卡券核销记录";
            this.lbRecord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMore
            // 
            this.btnMore.BackColor = System.Drawing.Color.Transparent;
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMore.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnMore.Margin = new System.Windows.Forms.Padding(0);
            this.btnMore.Name = "btnMore";
            this.btnMore.TabIndex = 2;
            this.btnMore.Text = "全部记录 >";
            this.btnMore.UseVisualStyleBackColor = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // plList
            // 
            this.plList.Controls.Add(this.couponList);
            this.plList.Controls.Add(this.couponHead);
            this.plList.Controls.Add(this.timesList);
            this.plList.Controls.Add(this.timesHead);
            this.plList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plList.Margin = new System.Windows.Forms.Padding(0);
            this.plList.Name = "plList";
            this.plList.TabIndex = 3;
            // 
            // couponList
            // 
            this.couponList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.couponList.IsAddClickColor = false;
            this.couponList.Name = "couponList";
            // 
            // couponHead
            // 
            this.couponHead.ColumnCount = 6;
            this.couponHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.couponHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.couponHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.couponHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.couponHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.couponHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.couponHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.couponHead.Margin = new System.Windows.Forms.Padding(0);
            this.couponHead.Name = "couponHead";
            this.couponHead.RowCount = 1;
            this.couponHead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.couponHead.Size = new System.Drawing.Size(760, 40);
            // 
            // timesList
            // 
            this.timesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timesList.IsAddClickColor = false;
            this.timesList.Name = "timesList";
            this.timesList.Visible = false;
            // 
            // timesHead
            // 
            this.timesHead.ColumnCount = 7;
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.timesHead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.timesHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.timesHead.Margin = new System.Windows.Forms.Padding(0);
            this.timesHead.Name = "timesHead";
            this.timesHead.RowCount = 1;
            this.timesHead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.timesHead.Size = new System.Drawing.Size(760, 40);
            this.timesHead.Visible = false;
            // 
            // ChildVerifyCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildVerifyCard";
            this.Text = "";
            this.Title = "核销";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flTab.ResumeLayout(false);
            this.tpCode.ResumeLayout(false);
            this.tpRecord.ResumeLayout(false);
            this.plList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flTab;
        private TabButtonStatus tabCoupon;
        private TabButtonStatus tabTimes;
        private TableLayoutPanel tpCode;
        private EditText etCode;
        private MxButton btnVerify;
        private TableLayoutPanel tpRecord;
        private Label lbRecord;
        private MxButton btnMore;
        private Panel plList;
        private MxListView<MemberCouponsData> couponList;
        private TableLayoutPanel couponHead;
        private MxListView<TimesCardRecordData> timesList;
        private TableLayoutPanel timesHead;
    }
}
