using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    partial class ChildSave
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
            this.tabSave = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabGet = new CashierNew.application.view.widget.TabButtonStatus();
            this.plBody = new System.Windows.Forms.Panel();
            this.tpList = new System.Windows.Forms.TableLayoutPanel();
            this.etSearch = new CashierNew.application.view.widget.EditText();
            this.btnSearch = new CashierNew.application.view.widget.MxButton();
            this.btnAdd = new CashierNew.application.view.widget.MxButton();
            this.flStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.tabAll = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabSaving = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabTake = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabCancel = new CashierNew.application.view.widget.TabButtonStatus();
            this.tabOver = new CashierNew.application.view.widget.TabButtonStatus();
            this.headPanel = new System.Windows.Forms.TableLayoutPanel();
            this.listView = new CashierNew.application.view.widget.MxListView<SaveItemData>();
            this.tpAdd = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.etPhone = new CashierNew.application.view.widget.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.cbWarehouse = new CashierNew.application.view.widget.MxCombobox();
            this.label3 = new System.Windows.Forms.Label();
            this.tpProduct = new System.Windows.Forms.TableLayoutPanel();
            this.cbCategory = new CashierNew.application.view.widget.MxCombobox();
            this.cbProduct = new CashierNew.application.view.widget.MxCombobox();
            this.etNum = new CashierNew.application.view.widget.EditText();
            this.btnAddProduct = new CashierNew.application.view.widget.MxButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lbxProduct = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dpExpired = new CashierNew.application.view.widget.MxDatePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.etBox = new CashierNew.application.view.widget.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.etRemark = new CashierNew.application.view.widget.EditText();
            this.tpButton = new System.Windows.Forms.TableLayoutPanel();
            this.btnBack = new CashierNew.application.view.widget.MxButton();
            this.btnConfirm = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.flTab.SuspendLayout();
            this.plBody.SuspendLayout();
            this.tpList.SuspendLayout();
            this.flStatus.SuspendLayout();
            this.tpAdd.SuspendLayout();
            this.tpProduct.SuspendLayout();
            this.tpButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flTab, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.plBody, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 550);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flTab
            // 
            this.flTab.AutoSize = true;
            this.flTab.Controls.Add(this.tabSave);
            this.flTab.Controls.Add(this.tabGet);
            this.flTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flTab.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flTab.Name = "flTab";
            // 
            // tabSave
            // 
            this.tabSave.Image = global::CashierNew.Properties.Resources.goods_deposit_blue_icon;
            this.tabSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabSave.Name = "tabSave";
            this.tabSave.Text = "寄存";
            this.tabSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // tabGet
            // 
            this.tabGet.Image = global::CashierNew.Properties.Resources.goods_pick_up_gray_icon;
            this.tabGet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabGet.Name = "tabGet";
            this.tabGet.Text = "提取";
            this.tabGet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // plBody
            // 
            this.plBody.Controls.Add(this.tpList);
            this.plBody.Controls.Add(this.tpAdd);
            this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plBody.Margin = new System.Windows.Forms.Padding(0);
            this.plBody.Name = "plBody";
            // 
            // tpList
            // 
            this.tpList.ColumnCount = 3;
            this.tpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tpList.Controls.Add(this.etSearch, 0, 0);
            this.tpList.Controls.Add(this.btnSearch, 1, 0);
            this.tpList.Controls.Add(this.btnAdd, 2, 0);
            this.tpList.Controls.Add(this.flStatus, 0, 1);
            this.tpList.Controls.Add(this.headPanel, 0, 2);
            this.tpList.Controls.Add(this.listView, 0, 3);
            this.tpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpList.Margin = new System.Windows.Forms.Padding(0);
            this.tpList.Name = "tpList";
            this.tpList.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tpList.RowCount = 4;
            this.tpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tpList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // etSearch
            // 
            this.etSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etSearch.HintText = "请输入会员手机号";
            this.etSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 5);
            this.etSearch.MaxLength = 20;
            this.etSearch.Name = "etSearch";
            this.etSearch.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "搜索(Enter)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新增寄存";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // flStatus
            // 
            this.flStatus.AutoSize = true;
            this.tpList.SetColumnSpan(this.flStatus, 3);
            this.flStatus.Controls.Add(this.tabAll);
            this.flStatus.Controls.Add(this.tabSaving);
            this.flStatus.Controls.Add(this.tabTake);
            this.flStatus.Controls.Add(this.tabCancel);
            this.flStatus.Controls.Add(this.tabOver);
            this.flStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flStatus.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flStatus.Name = "flStatus";
            // 
            // tabAll
            // 
            this.tabAll.Name = "tabAll";
            this.tabAll.Tag = 0;
            this.tabAll.Text = "全部";
            // 
            // tabSaving
            // 
            this.tabSaving.Name = "tabSaving";
            this.tabSaving.Tag = 1;
            this.tabSaving.Text = "寄存中";
            // 
            // tabTake
            // 
            this.tabTake.Name = "tabTake";
            this.tabTake.Tag = 2;
            this.tabTake.Text = "已取出";
            // 
            // tabCancel
            // 
            this.tabCancel.Name = "tabCancel";
            this.tabCancel.Tag = 3;
            this.tabCancel.Text = "已取消";
            // 
            // tabOver
            // 
            this.tabOver.Name = "tabOver";
            this.tabOver.Tag = 4;
            this.tabOver.Text = "已过期";
            // 
            // headPanel
            // 
            this.headPanel.ColumnCount = 8;
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.headPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tpList.SetColumnSpan(this.headPanel, 3);
            this.headPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headPanel.Name = "headPanel";
            this.headPanel.RowCount = 1;
            this.headPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // listView
            // 
            this.tpList.SetColumnSpan(this.listView, 3);
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.IsAddClickColor = false;
            this.listView.Name = "listView";
            // 
            // tpAdd
            // 
            this.tpAdd.ColumnCount = 2;
            this.tpAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tpAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpAdd.Controls.Add(this.label1, 0, 0);
            this.tpAdd.Controls.Add(this.etPhone, 1, 0);
            this.tpAdd.Controls.Add(this.label2, 0, 1);
            this.tpAdd.Controls.Add(this.cbWarehouse, 1, 1);
            this.tpAdd.Controls.Add(this.label3, 0, 2);
            this.tpAdd.Controls.Add(this.tpProduct, 1, 2);
            this.tpAdd.Controls.Add(this.label4, 0, 3);
            this.tpAdd.Controls.Add(this.lbxProduct, 1, 3);
            this.tpAdd.Controls.Add(this.label5, 0, 4);
            this.tpAdd.Controls.Add(this.dpExpired, 1, 4);
            this.tpAdd.Controls.Add(this.label6, 0, 5);
            this.tpAdd.Controls.Add(this.etBox, 1, 5);
            this.tpAdd.Controls.Add(this.label7, 0, 6);
            this.tpAdd.Controls.Add(this.etRemark, 1, 6);
            this.tpAdd.Controls.Add(this.tpButton, 0, 7);
            this.tpAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpAdd.Margin = new System.Windows.Forms.Padding(0);
            this.tpAdd.Name = "tpAdd";
            this.tpAdd.Padding = new System.Windows.Forms.Padding(40, 10, 120, 10);
            this.tpAdd.RowCount = 9;
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tpAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpAdd.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.Name = "label1";
            this.label1.Text = "会员手机：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etPhone
            // 
            this.etPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etPhone.HintText = "请输入会员手机号";
            this.etPhone.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Number;
            this.etPhone.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.etPhone.MaxLength = 11;
            this.etPhone.Name = "etPhone";
            this.etPhone.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etPhone.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.Name = "label2";
            this.label2.Text = "寄存仓库：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.DisplayMember = "Warehouse";
            this.cbWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWarehouse.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label3.Name = "label3";
            this.label3.Text = "寄存商品：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpProduct
            // 
            this.tpProduct.ColumnCount = 4;
            this.tpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tpProduct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tpProduct.Controls.Add(this.cbCategory, 0, 0);
            this.tpProduct.Controls.Add(this.cbProduct, 1, 0);
            this.tpProduct.Controls.Add(this.etNum, 2, 0);
            this.tpProduct.Controls.Add(this.btnAddProduct, 3, 0);
            this.tpProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpProduct.Margin = new System.Windows.Forms.Padding(0);
            this.tpProduct.Name = "tpProduct";
            this.tpProduct.RowCount = 1;
            this.tpProduct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // cbCategory
            // 
            this.cbCategory.DisplayMember = "CategoryName";
            this.cbCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCategory.Margin = new System.Windows.Forms.Padding(0, 8, 10, 8);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.TabIndex = 12;
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // cbProduct
            // 
            this.cbProduct.DisplayMember = "ProductName";
            this.cbProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProduct.Margin = new System.Windows.Forms.Padding(0, 8, 10, 8);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.TabIndex = 13;
            // 
            // etNum
            // 
            this.etNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etNum.HintText = "数量";
            this.etNum.InputType = CashierNew.application.view.widget.EditText.InputTypeEnum.Number;
            this.etNum.Margin = new System.Windows.Forms.Padding(0, 4, 10, 4);
            this.etNum.MaxLength = 5;
            this.etNum.Name = "etNum";
            this.etNum.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etNum.TabIndex = 14;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.BackColor = System.Drawing.Color.Transparent;
            this.btnAddProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddProduct.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnAddProduct.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.TabIndex = 15;
            this.btnAddProduct.Text = "添加";
            this.btnAddProduct.UseVisualStyleBackColor = false;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label4.Name = "label4";
            this.label4.Text = "已选商品：\n(双击移除)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbxProduct
            // 
            this.lbxProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxProduct.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbxProduct.IntegralHeight = false;
            this.lbxProduct.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lbxProduct.Name = "lbxProduct";
            this.lbxProduct.TabIndex = 16;
            this.lbxProduct.DoubleClick += new System.EventHandler(this.lbxProduct_DoubleClick);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label5.Name = "label5";
            this.label5.Text = "过期时间：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dpExpired
            // 
            this.dpExpired.IsShowTimePanel = true;
            this.dpExpired.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.dpExpired.Name = "dpExpired";
            this.dpExpired.Padding = new System.Windows.Forms.Padding(1);
            this.dpExpired.Size = new System.Drawing.Size(171, 32);
            this.dpExpired.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label6.Name = "label6";
            this.label6.Text = "包厢号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etBox
            // 
            this.etBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etBox.HintText = "请输入包厢号";
            this.etBox.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.etBox.MaxLength = 32;
            this.etBox.Name = "etBox";
            this.etBox.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etBox.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.Name = "label7";
            this.label7.Text = "备注：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etRemark
            // 
            this.etRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etRemark.HintText = "选填";
            this.etRemark.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.etRemark.MaxLength = 100;
            this.etRemark.Name = "etRemark";
            this.etRemark.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.etRemark.TabIndex = 19;
            // 
            // tpButton
            // 
            this.tpButton.ColumnCount = 3;
            this.tpButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tpButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tpButton.Controls.Add(this.btnBack, 1, 0);
            this.tpButton.Controls.Add(this.btnConfirm, 2, 0);
            this.tpAdd.SetColumnSpan(this.tpButton, 2);
            this.tpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpButton.Margin = new System.Windows.Forms.Padding(0);
            this.tpButton.Name = "tpButton";
            this.tpButton.Padding = new System.Windows.Forms.Padding(0, 14, 0, 14);
            this.tpButton.RowCount = 1;
            this.tpButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnBack.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 20;
            this.btnBack.Text = "返回列表";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.TabIndex = 21;
            this.btnConfirm.Text = "确认寄存";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // ChildSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChildSave";
            this.Text = "";
            this.Title = "寄存";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flTab.ResumeLayout(false);
            this.plBody.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpList.PerformLayout();
            this.flStatus.ResumeLayout(false);
            this.tpAdd.ResumeLayout(false);
            this.tpProduct.ResumeLayout(false);
            this.tpButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flTab;
        private TabButtonStatus tabSave;
        private TabButtonStatus tabGet;
        private Panel plBody;
        private TableLayoutPanel tpList;
        private EditText etSearch;
        private MxButton btnSearch;
        private MxButton btnAdd;
        private FlowLayoutPanel flStatus;
        private TabButtonStatus tabAll;
        private TabButtonStatus tabSaving;
        private TabButtonStatus tabTake;
        private TabButtonStatus tabCancel;
        private TabButtonStatus tabOver;
        private TableLayoutPanel headPanel;
        private MxListView<SaveItemData> listView;
        private TableLayoutPanel tpAdd;
        private Label label1;
        private EditText etPhone;
        private Label label2;
        private MxCombobox cbWarehouse;
        private Label label3;
        private TableLayoutPanel tpProduct;
        private MxCombobox cbCategory;
        private MxCombobox cbProduct;
        private EditText etNum;
        private MxButton btnAddProduct;
        private Label label4;
        private ListBox lbxProduct;
        private Label label5;
        private MxDatePicker dpExpired;
        private Label label6;
        private EditText etBox;
        private Label label7;
        private EditText etRemark;
        private TableLayoutPanel tpButton;
        private MxButton btnBack;
        private MxButton btnConfirm;
    }
}
