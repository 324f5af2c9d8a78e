using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    partial class ChildOrder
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
            this.tpTop = new System.Windows.Forms.TableLayoutPanel();
            this.flModule = new System.Windows.Forms.FlowLayoutPanel();
            this.tabEatIn = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabTakeOut = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabSelfTake = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabReserve = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabWaiting = new CashierNew.application.view.widget.TabButtonStatus();
            this.etSearch = new CashierNew.application.view.widget.EditText();
            this.btnSearch = new CashierNew.application.view.widget.MxButton();
            this.btnAddBook = new CashierNew.application.view.widget.MxButton();
            this.tpStatus = new System.Windows.Forms.TableLayoutPanel();
            this.flStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.headPanel = new System.Windows.Forms.TableLayoutPanel();
            this.listView = new CashierNew.application.view.widget.MxListView<object>();
            this.tableLayoutPanel1.SuspendLayout();
            this.tpTop.SuspendLayout();
            this.flModule.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tpTop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tpStatus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.headPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.listView, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tpTop
            // 
            this.tpTop.ColumnCount = 3;
            this.tpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tpTop.Controls.Add(this.flModule, 0, 0);
            this.tpTop.Controls.Add(this.etSearch, 1, 0);
            this.tpTop.Controls.Add(this.btnSearch, 2, 0);
            this.tpTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTop.Margin = new System.Windows.Forms.Padding(0);
            this.tpTop.Name = "tpTop";
            this.tpTop.Padding = new System.Windows.Forms.Padding(0, 0, 10, 6);
            this.tpTop.RowCount = 1;
            this.tpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // flModule
            // 
            this.flModule.Controls.Add(this.tabEatIn);
            this.flModule.Controls.Add(this.tabTakeOut);
            this.flModule.Controls.Add(this.tabSelfTake);
            this.flModule.Controls.Add(this.tabReserve);
            this.flModule.Controls.Add(this.tabWaiting);
            this.flModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flModule.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flModule.Name = "flModule";
            // 
            // tabEatIn
            // 
            this.tabEatIn.Name = "tabEatIn";
            this.tabEatIn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabEatIn.Padding = new System.Windows.Forms.Padding(5, 0, 22, 0);
            this.tabEatIn.Tag = "eatIn";
            this.tabEatIn.Text = "店内";
            // 
            // tabTakeOut
            // 
            this.tabTakeOut.Name = "tabTakeOut";
            this.tabTakeOut.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabTakeOut.Padding = new System.Windows.Forms.Padding(5, 0, 22, 0);
            this.tabTakeOut.Tag = "takeOut";
            this.tabTakeOut.Text = "外送";
            // 
            // tabSelfTake
            // 
            this.tabSelfTake.Name = "tabSelfTake";
            this.tabSelfTake.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabSelfTake.Padding = new System.Windows.Forms.Padding(5, 0, 22, 0);
            this.tabSelfTake.Tag = "selfTake";
            this.tabSelfTake.Text = "自取";
            // 
            // tabReserve
            // 
            this.tabReserve.Name = "tabReserve";
            this.tabReserve.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabReserve.Padding = new System.Windows.Forms.Padding(5, 0, 22, 0);
            this.tabReserve.Tag = "reserve";
            this.tabReserve.Text = "预约";
            // 
            // tabWaiting
            // 
            this.tabWaiting.Name = "tabWaiting";
            this.tabWaiting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tabWaiting.Padding = new System.Windows.Forms.Padding(5, 0, 22, 0);
            this.tabWaiting.Tag = "waitingTask";
            this.tabWaiting.Text = "等待任务";
            // 
            // etSearch
            // 
            this.etSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etSearch.HintText = "订单号/手机号/昵称";
            this.etSearch.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.etSearch.MaxLength = 32;
            this.etSearch.Name = "etSearch";
            this.etSearch.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "搜索(Enter)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAddBook
            // 
            this.btnAddBook.BackColor = System.Drawing.Color.Transparent;
            this.btnAddBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddBook.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnAddBook.Margin = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.btnAddBook.Size = new System.Drawing.Size(100, 32);
            this.btnAddBook.Name = "btnAddBook";
            this.btnAddBook.TabIndex = 2;
            this.btnAddBook.Text = "新增预约";
            this.btnAddBook.UseVisualStyleBackColor = false;
            this.btnAddBook.Click += new System.EventHandler(this.btnAddBook_Click);
            // 
            // tpStatus
            // 
            this.tpStatus.ColumnCount = 2;
            this.tpStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tpStatus.Controls.Add(this.flStatus, 0, 0);
            this.tpStatus.Controls.Add(this.btnAddBook, 1, 0);
            this.tpStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.RowCount = 1;
            this.tpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // flStatus
            // 
            this.flStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flStatus.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flStatus.Name = "flStatus";
            // 
            // headPanel
            // 
            this.headPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headPanel.Name = "headPanel";
            this.headPanel.RowCount = 1;
            this.headPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.IsAddClickColor = false;
            this.listView.Name = "listView";
            // 
            // ChildOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildOrder";
            this.Text = "";
            this.Title = "商城";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tpTop.ResumeLayout(false);
            this.flModule.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tpTop;
        private FlowLayoutPanel flModule;
        private TabButtonStatus tabEatIn;
        private TabButtonStatus tabTakeOut;
        private TabButtonStatus tabSelfTake;
        private TabButtonStatus tabReserve;
        private TabButtonStatus tabWaiting;
        private EditText etSearch;
        private MxButton btnSearch;
        private MxButton btnAddBook;
        private TableLayoutPanel tpStatus;
        private FlowLayoutPanel flStatus;
        private TableLayoutPanel headPanel;
        private MxListView<object> listView;
    }
}
