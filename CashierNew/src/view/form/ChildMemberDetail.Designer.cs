using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    partial class ChildMemberDetail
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.infoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.imgHead = new CashierNew.application.view.widget.CirclePictureBox();
            this.lbName = new System.Windows.Forms.Label();
            this.lbLevel = new System.Windows.Forms.Label();
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEdit = new CashierNew.application.view.widget.MxButton();
            this.btnBalance = new CashierNew.application.view.widget.MxButton();
            this.btnPoint = new CashierNew.application.view.widget.MxButton();
            this.btnTimesCard = new CashierNew.application.view.widget.MxButton();
            this.btnGiftCoupon = new CashierNew.application.view.widget.MxButton();
            this.btnGiftTimesCard = new CashierNew.application.view.widget.MxButton();
            this.btnReturnCard = new CashierNew.application.view.widget.MxButton();
            this.rightPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tabPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPoint = new CashierNew.application.view.widget.TabMxButton();
            this.tabBalance = new CashierNew.application.view.widget.TabMxButton();
            this.tabCoupon = new CashierNew.application.view.widget.TabMxButton();
            this.tabTrade = new CashierNew.application.view.widget.TabMxButton();
            this.tabTimes = new CashierNew.application.view.widget.TabMxButton();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.listView = new CashierNew.application.view.widget.MxListView<object>();
            this.tradeView = new CashierNew.application.view.widget.MxListView<TradeData>();
            this.timesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.headPanel = new System.Windows.Forms.TableLayoutPanel();
            this.footPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbSum = new System.Windows.Forms.Label();
            this.btnRecord = new CashierNew.application.view.widget.MxButton();
            this.btnPrev = new CashierNew.application.view.widget.MxButton();
            this.lbPage = new System.Windows.Forms.Label();
            this.btnNext = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.infoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHead)).BeginInit();
            this.btnPanel.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.footPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.infoPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rightPanel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // infoPanel
            // 
            this.infoPanel.ColumnCount = 1;
            this.infoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoPanel.Controls.Add(this.imgHead, 0, 0);
            this.infoPanel.Controls.Add(this.lbName, 0, 1);
            this.infoPanel.Controls.Add(this.lbLevel, 0, 2);
            this.infoPanel.Controls.Add(this.lbInfo, 0, 3);
            this.infoPanel.Controls.Add(this.btnPanel, 0, 4);
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Padding = new System.Windows.Forms.Padding(10);
            this.infoPanel.RowCount = 5;
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.infoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.infoPanel.TabIndex = 0;
            // 
            // imgHead
            // 
            this.imgHead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.imgHead.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.imgHead.Name = "imgHead";
            this.imgHead.Size = new System.Drawing.Size(60, 60);
            this.imgHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgHead.TabStop = false;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lbName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lbName.Name = "lbName";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLevel
            // 
            this.lbLevel.AutoSize = true;
            this.lbLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLevel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbLevel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lbLevel.Name = "lbLevel";
            this.lbLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInfo.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lbInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lbInfo.MaximumSize = new System.Drawing.Size(230, 0);
            this.lbInfo.Name = "lbInfo";
            // 
            // btnPanel
            // 
            this.btnPanel.Controls.Add(this.btnEdit);
            this.btnPanel.Controls.Add(this.btnBalance);
            this.btnPanel.Controls.Add(this.btnPoint);
            this.btnPanel.Controls.Add(this.btnTimesCard);
            this.btnPanel.Controls.Add(this.btnGiftCoupon);
            this.btnPanel.Controls.Add(this.btnGiftTimesCard);
            this.btnPanel.Controls.Add(this.btnReturnCard);
            this.btnPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPanel.Margin = new System.Windows.Forms.Padding(0);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0, 0, 10, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(105, 32);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "编辑资料";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnBalance
            // 
            this.btnBalance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Size = new System.Drawing.Size(105, 32);
            this.btnBalance.TabIndex = 1;
            this.btnBalance.Text = "修改余额";
            this.btnBalance.Click += new System.EventHandler(this.btnBalance_Click);
            // 
            // btnPoint
            // 
            this.btnPoint.Margin = new System.Windows.Forms.Padding(0, 0, 10, 8);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(105, 32);
            this.btnPoint.TabIndex = 2;
            this.btnPoint.Text = "修改积分";
            this.btnPoint.Click += new System.EventHandler(this.btnPoint_Click);
            // 
            // btnTimesCard
            // 
            this.btnTimesCard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnTimesCard.Name = "btnTimesCard";
            this.btnTimesCard.Size = new System.Drawing.Size(105, 32);
            this.btnTimesCard.TabIndex = 3;
            this.btnTimesCard.Text = "修改次卡";
            this.btnTimesCard.Click += new System.EventHandler(this.btnTimesCard_Click);
            // 
            // btnGiftCoupon
            // 
            this.btnGiftCoupon.Margin = new System.Windows.Forms.Padding(0, 0, 10, 8);
            this.btnGiftCoupon.Name = "btnGiftCoupon";
            this.btnGiftCoupon.Size = new System.Drawing.Size(105, 32);
            this.btnGiftCoupon.TabIndex = 4;
            this.btnGiftCoupon.Text = "赠送卡券";
            this.btnGiftCoupon.Click += new System.EventHandler(this.btnGiftCoupon_Click);
            // 
            // btnGiftTimesCard
            // 
            this.btnGiftTimesCard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnGiftTimesCard.Name = "btnGiftTimesCard";
            this.btnGiftTimesCard.Size = new System.Drawing.Size(105, 32);
            this.btnGiftTimesCard.TabIndex = 5;
            this.btnGiftTimesCard.Text = "赠送次卡";
            this.btnGiftTimesCard.Click += new System.EventHandler(this.btnGiftTimesCard_Click);
            // 
            // btnReturnCard
            // 
            this.btnReturnCard.Margin = new System.Windows.Forms.Padding(0, 0, 10, 8);
            this.btnReturnCard.Name = "btnReturnCard";
            this.btnReturnCard.Size = new System.Drawing.Size(105, 32);
            this.btnReturnCard.TabIndex = 6;
            this.btnReturnCard.Text = "退卡";
            this.btnReturnCard.Click += new System.EventHandler(this.btnReturnCard_Click);
            // 
            // rightPanel
            // 
            this.rightPanel.ColumnCount = 1;
            this.rightPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rightPanel.Controls.Add(this.tabPanel, 0, 0);
            this.rightPanel.Controls.Add(this.contentPanel, 0, 1);
            this.rightPanel.Controls.Add(this.footPanel, 0, 2);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.Margin = new System.Windows.Forms.Padding(0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.rightPanel.RowCount = 3;
            this.rightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.rightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rightPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.rightPanel.TabIndex = 1;
            // 
            // tabPanel
            // 
            this.tabPanel.Controls.Add(this.tabPoint);
            this.tabPanel.Controls.Add(this.tabBalance);
            this.tabPanel.Controls.Add(this.tabCoupon);
            this.tabPanel.Controls.Add(this.tabTrade);
            this.tabPanel.Controls.Add(this.tabTimes);
            this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.tabPanel.TabIndex = 0;
            // 
            // tabPoint
            // 
            this.tabPoint.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.tabPoint.Name = "tabPoint";
            this.tabPoint.Size = new System.Drawing.Size(92, 32);
            this.tabPoint.TabIndex = 0;
            this.tabPoint.Text = "积分记录";
            // 
            // tabBalance
            // 
            this.tabBalance.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.tabBalance.Name = "tabBalance";
            this.tabBalance.Size = new System.Drawing.Size(92, 32);
            this.tabBalance.TabIndex = 1;
            this.tabBalance.Text = "余额记录";
            // 
            // tabCoupon
            // 
            this.tabCoupon.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.tabCoupon.Name = "tabCoupon";
            this.tabCoupon.Size = new System.Drawing.Size(92, 32);
            this.tabCoupon.TabIndex = 2;
            this.tabCoupon.Text = "优惠券";
            // 
            // tabTrade
            // 
            this.tabTrade.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.tabTrade.Name = "tabTrade";
            this.tabTrade.Size = new System.Drawing.Size(92, 32);
            this.tabTrade.TabIndex = 3;
            this.tabTrade.Text = "消费记录";
            // 
            // tabTimes
            // 
            this.tabTimes.Margin = new System.Windows.Forms.Padding(0);
            this.tabTimes.Name = "tabTimes";
            this.tabTimes.Size = new System.Drawing.Size(92, 32);
            this.tabTimes.TabIndex = 4;
            this.tabTimes.Text = "次卡";
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.listView);
            this.contentPanel.Controls.Add(this.tradeView);
            this.contentPanel.Controls.Add(this.timesPanel);
            this.contentPanel.Controls.Add(this.headPanel);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.TabIndex = 1;
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Margin = new System.Windows.Forms.Padding(0);
            this.listView.Name = "listView";
            this.listView.TabIndex = 0;
            // 
            // tradeView
            // 
            this.tradeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeView.Margin = new System.Windows.Forms.Padding(0);
            this.tradeView.Name = "tradeView";
            this.tradeView.TabIndex = 1;
            // 
            // timesPanel
            // 
            this.timesPanel.AutoScroll = true;
            this.timesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.timesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.timesPanel.Name = "timesPanel";
            this.timesPanel.TabIndex = 2;
            this.timesPanel.WrapContents = false;
            // 
            // headPanel
            // 
            this.headPanel.ColumnCount = 8;
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.headPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headPanel.Name = "headPanel";
            this.headPanel.RowCount = 1;
            this.headPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headPanel.Size = new System.Drawing.Size(530, 40);
            this.headPanel.TabIndex = 3;
            // 
            // footPanel
            // 
            this.footPanel.ColumnCount = 5;
            this.footPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footPanel.Controls.Add(this.lbSum, 0, 0);
            this.footPanel.Controls.Add(this.btnRecord, 1, 0);
            this.footPanel.Controls.Add(this.btnPrev, 2, 0);
            this.footPanel.Controls.Add(this.lbPage, 3, 0);
            this.footPanel.Controls.Add(this.btnNext, 4, 0);
            this.footPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footPanel.Margin = new System.Windows.Forms.Padding(0);
            this.footPanel.Name = "footPanel";
            this.footPanel.RowCount = 1;
            this.footPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footPanel.TabIndex = 2;
            // 
            // lbSum
            // 
            this.lbSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSum.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbSum.Margin = new System.Windows.Forms.Padding(0);
            this.lbSum.Name = "lbSum";
            this.lbSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRecord
            // 
            this.btnRecord.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(100, 32);
            this.btnRecord.TabIndex = 0;
            this.btnRecord.Text = "次卡使用记录";
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(70, 32);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // lbPage
            // 
            this.lbPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPage.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbPage.Margin = new System.Windows.Forms.Padding(0);
            this.lbPage.MinimumSize = new System.Drawing.Size(80, 0);
            this.lbPage.Name = "lbPage";
            this.lbPage.Text = "第1/1页";
            this.lbPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(70, 32);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // ChildMemberDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildMemberDetail";
            this.Title = "会员详情";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHead)).EndInit();
            this.btnPanel.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.footPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel infoPanel;
        private CirclePictureBox imgHead;
        private Label lbName;
        private Label lbLevel;
        private Label lbInfo;
        private FlowLayoutPanel btnPanel;
        private MxButton btnEdit;
        private MxButton btnBalance;
        private MxButton btnPoint;
        private MxButton btnTimesCard;
        private MxButton btnGiftCoupon;
        private MxButton btnGiftTimesCard;
        private MxButton btnReturnCard;
        private TableLayoutPanel rightPanel;
        private FlowLayoutPanel tabPanel;
        private TabMxButton tabPoint;
        private TabMxButton tabBalance;
        private TabMxButton tabCoupon;
        private TabMxButton tabTrade;
        private TabMxButton tabTimes;
        private Panel contentPanel;
        private MxListView<object> listView;
        private MxListView<TradeData> tradeView;
        private FlowLayoutPanel timesPanel;
        private TableLayoutPanel headPanel;
        private TableLayoutPanel footPanel;
        private Label lbSum;
        private MxButton btnRecord;
        private MxButton btnPrev;
        private Label lbPage;
        private MxButton btnNext;
    }
}
