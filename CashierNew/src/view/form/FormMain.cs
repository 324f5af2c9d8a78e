/*
 * Builds the cashier's main window: a title bar with five tab buttons, a network status label and
 * close and menu buttons above a panel that hosts the selected page. Checking a tab asks
 * MxUiManage to open the matching page. Key presses go to the open page, and Ctrl+Tab moves to the
 * next tab. The handlers tagged with Action ids update the network label, the checked tab and the
 * order flag, or replay a key. InitializeComponent must run before initUI, because initUI uses the
 * controls it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.view.widget;
using CashierNew.Properties;

namespace CashierNew.application.view.form
{
	public class FormMain : BaseForm
	{
		/// <summary>
		/// These values must match the Action attributes on the methods below.
		/// </summary>
		public const int REFRESH_NETWORK = 1;

		public const int REFRESH_TAB_BUTTON = 2;

		public const int REFRESH_ORDER_COUNT = 3;

		public const int OPERATE_KEYCODE = 4;

		/// <summary>
		/// Static, so a count can be stored before any FormMain exists. The constructor reads it
		/// once.
		/// </summary>
		public static int temOrderCount;

		private TabGroup tabGroup;

		/// <summary>
		/// Starts at 0 and changes only in refreshTabButton. Ctrl+Tab counts from it, not from
		/// whichever tab was last clicked.
		/// </summary>
		private int currTabIndex;

		private IContainer components;

		private PictureBox pictureBox1;

		private TableLayoutPanel tabPanel;

		private TabButton tabTrade;

		private TabButton tabOrder;

		private TabButton tabSetting;

		private TabButton tabMember;

		private TabButton tabCashier;

		private MxPanel childPanel;

		private FlowLayoutPanel flowLayoutPanel1;

		private PictureBox btnClose;

		private Label lbNetwork;

		private TableLayoutPanel title;

		private PictureBox btnMenu;

		public FormMain()
		{
			InitializeComponent();
			initUI();
			// Applies an order count stored before this form was created.
			refreshOrderCount(temOrderCount);
		}

		protected override void initUI()
		{
			title.BackColor = MxColor.Default.them_main;
			// Hands childPanel to the base class as the page host. This is set before base.initUI
			// is called at the end of this method.
			childContainer = childPanel;
			tabGroup = new TabGroup();
			// The order of these Add calls fixes the indexes used by refreshTabButton and
			// Ctrl+Tab: checkout 0, trade 1, member 2, order 3, setting 4.
			tabGroup.Add(tabCashier);
			tabGroup.Add(tabTrade);
			tabGroup.Add(tabMember);
			tabGroup.Add(tabOrder);
			tabGroup.Add(tabSetting);
			// Checkout opens through showCheckoutForm. The other four open through showChildForm,
			// and only trade and member pass a string key.
			tabGroup.onCheckListener = delegate (object btn)
			{
				if (btn == tabCashier)
				{
					MxUiManage.getInstance().showCheckoutForm();
				}
				else if (btn == tabTrade)
				{
					MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>("pay_record_view");
				}
				else if (btn == tabMember)
				{
					MxUiManage.getInstance().showChildForm<FormMain, ChildMember>("member_view");
				}
				else if (btn == tabOrder)
				{
					MxUiManage.getInstance().showChildForm<FormMain, ChildOrder>();
				}
				else if (btn == tabSetting)
				{
					MxUiManage.getInstance().showChildForm<FormMain, ChildSetting>();
				}
			};
			base.VisibleChanged += delegate
			{
				// On every show or hide, ChildCheckout is sent CLEAR_CODE with the new Visible
				// value.
				MxUiManage.getInstance().sendMessage<ChildCheckout>(ChildCheckout.CLEAR_CODE, Visible, false);
			};
			base.initUI();
		}

		protected override void initData()
		{
			// Replaces the designer's default "bad network" state with the live socket login
			// status.
			refreshNetwork(SocketAction.getInstance().SocketLoginStatus);
		}

		[Action(action = REFRESH_NETWORK)]
		public void refreshNetwork(bool isNetworkGood)
		{
			lbNetwork.Image = (isNetworkGood ? Resources.bar_network_good_icon : Resources.bar_network_bad_icon);
			lbNetwork.Text = (isNetworkGood ? "网络良好" : "网络异常");
		}

		[Action(action = REFRESH_TAB_BUTTON)]
		public void refreshTabButton(int tabIndex)
		{
			// tabIndex indexes TabList, so it must be 0 to 4; exactly one tab ends up checked.
			currTabIndex = tabIndex;
			foreach (TabButton tab in tabGroup.TabList)
			{
				// Tabs are compared by reference, so tabIndex picks the one button to check.
				tab.Checked = tabGroup.TabList[tabIndex] == tab;
			}
		}

		[Action(action = REFRESH_ORDER_COUNT)]
		public void refreshOrderCount(int orderCount)
		{
			// Zero or a negative count hides the flag.
			tabOrder.ShowTips = orderCount > 0;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Only hides the form; it stays alive.
			Hide();
		}

		private void btnMenu_Click(object sender, EventArgs e)
		{
			DialogManage.getInstance().showMenu(false);
		}

		protected override void title_MouseMove(object sender, MouseEventArgs e)
		{
			base.title_MouseMove(sender, e);
		}

		public override void PressEvent(Keys keycode)
		{
			base.PressEvent(keycode);
			// Escape stays with this form and never reaches the open page.
			if (keycode != Keys.Escape)
			{
				// When no page is open, the key is dropped.
				currChildForm?.PressEvent(keycode);
			}
		}

		public override void ConbindPressEvent(Keys conbind, Keys keycode)
		{
			// Example: with currTabIndex 2 (member), Ctrl+Tab clicks index 3 (order).
			base.ConbindPressEvent(conbind, keycode);
			// Wraps after index 4 so Ctrl+Tab cycles through all five tabs, e.g. from settings (4)
			// back to checkout (0).
			if (conbind == Keys.Control && keycode == Keys.Tab)
			{
				((TabButton)tabGroup.TabList[(currTabIndex + 1 > 4) ? 0 : (currTabIndex + 1)]).performClick();
			}
		}

		[Action(action = OPERATE_KEYCODE)]
		public void operateKeycode(Keys keycode)
		{
			// Every key is treated as pressed with Control, so passing Keys.Tab cycles the tabs.
			ConbindPressEvent(Keys.Control, keycode);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The title bar is 50 pixels high and docked at the top, and childPanel fills the rest of
		/// the 800 by 600 client area. The title bar, logo, tab panel and network label all forward
		/// mouse moves to title_MouseMove.
		/// </summary>
		private void InitializeComponent()
		{
			this.childPanel = new CashierNew.application.view.widget.MxPanel();
			this.title = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabPanel = new System.Windows.Forms.TableLayoutPanel();
			this.tabOrder = new CashierNew.application.view.widget.TabButton();
			this.tabSetting = new CashierNew.application.view.widget.TabButton();
			this.tabMember = new CashierNew.application.view.widget.TabButton();
			this.tabCashier = new CashierNew.application.view.widget.TabButton();
			this.tabTrade = new CashierNew.application.view.widget.TabButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnClose = new System.Windows.Forms.PictureBox();
			this.btnMenu = new System.Windows.Forms.PictureBox();
			this.lbNetwork = new System.Windows.Forms.Label();
			this.title.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPanel.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnMenu)).BeginInit();
			this.SuspendLayout();
			// childPanel
			this.childPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.childPanel.Location = new System.Drawing.Point(0, 50);
			this.childPanel.Name = "childPanel";
			this.childPanel.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
			this.childPanel.Size = new System.Drawing.Size(800, 550);
			this.childPanel.TabIndex = 1;
			// title
			this.title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(150)))), ((int)(((byte)(235)))));
			this.title.ColumnCount = 3;
			this.title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
			this.title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
			this.title.Controls.Add(this.pictureBox1, 0, 0);
			this.title.Controls.Add(this.tabPanel, 1, 0);
			this.title.Controls.Add(this.flowLayoutPanel1, 2, 0);
			this.title.Dock = System.Windows.Forms.DockStyle.Top;
			this.title.Location = new System.Drawing.Point(0, 0);
			this.title.Margin = new System.Windows.Forms.Padding(0);
			this.title.Name = "title";
			this.title.RowCount = 1;
			this.title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.title.Size = new System.Drawing.Size(800, 50);
			this.title.TabIndex = 0;
			this.title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// pictureBox1
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = global::CashierNew.Properties.Resources.title_left_white_logo;
			this.pictureBox1.Location = new System.Drawing.Point(5, 0);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(102, 50);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// tabPanel
			this.tabPanel.BackColor = System.Drawing.Color.Transparent;
			this.tabPanel.ColumnCount = 5;
			this.tabPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tabPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tabPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tabPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tabPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tabPanel.Controls.Add(this.tabOrder, 3, 0);
			this.tabPanel.Controls.Add(this.tabSetting, 4, 0);
			this.tabPanel.Controls.Add(this.tabMember, 2, 0);
			this.tabPanel.Controls.Add(this.tabCashier, 0, 0);
			this.tabPanel.Controls.Add(this.tabTrade, 1, 0);
			this.tabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPanel.Location = new System.Drawing.Point(115, 0);
			this.tabPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tabPanel.Name = "tabPanel";
			this.tabPanel.RowCount = 1;
			this.tabPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tabPanel.Size = new System.Drawing.Size(479, 50);
			this.tabPanel.TabIndex = 1;
			this.tabPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// tabOrder
			this.tabOrder.AutoSize = true;
			this.tabOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tabOrder.Checked = false;
			this.tabOrder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabOrder.Location = new System.Drawing.Point(288, 0);
			this.tabOrder.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tabOrder.Name = "tabOrder";
			this.tabOrder.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.tabOrder.parent = null;
			this.tabOrder.ShowTips = false;
			this.tabOrder.Size = new System.Drawing.Size(89, 50);
			this.tabOrder.TabImage = CashierNew.Properties.Resources.bar_shop_icon;
			this.tabOrder.TabIndex = 4;
			this.tabOrder.TabText = "商城";
			this.tabOrder.TextColor = System.Drawing.Color.White;
			// tabSetting
			this.tabSetting.AutoSize = true;
			this.tabSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tabSetting.Checked = false;
			this.tabSetting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSetting.Location = new System.Drawing.Point(383, 0);
			this.tabSetting.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tabSetting.Name = "tabSetting";
			this.tabSetting.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.tabSetting.parent = null;
			this.tabSetting.ShowTips = false;
			this.tabSetting.Size = new System.Drawing.Size(93, 50);
			this.tabSetting.TabImage = CashierNew.Properties.Resources.bar_set_icon;
			this.tabSetting.TabIndex = 3;
			this.tabSetting.TabText = "设置";
			this.tabSetting.TextColor = System.Drawing.Color.White;
			// tabMember
			this.tabMember.AutoSize = true;
			this.tabMember.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tabMember.Checked = false;
			this.tabMember.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMember.Location = new System.Drawing.Point(193, 0);
			this.tabMember.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tabMember.Name = "tabMember";
			this.tabMember.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.tabMember.parent = null;
			this.tabMember.ShowTips = false;
			this.tabMember.Size = new System.Drawing.Size(89, 50);
			this.tabMember.TabImage = CashierNew.Properties.Resources.bar_vip_icon;
			this.tabMember.TabIndex = 2;
			this.tabMember.TabText = "会员";
			this.tabMember.TextColor = System.Drawing.Color.White;
			// tabCashier
			this.tabCashier.AutoSize = true;
			this.tabCashier.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tabCashier.Checked = false;
			this.tabCashier.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCashier.Location = new System.Drawing.Point(3, 0);
			this.tabCashier.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tabCashier.Name = "tabCashier";
			this.tabCashier.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.tabCashier.parent = null;
			this.tabCashier.ShowTips = false;
			this.tabCashier.Size = new System.Drawing.Size(89, 50);
			this.tabCashier.TabImage = CashierNew.Properties.Resources.bar_cashier_icon;
			this.tabCashier.TabIndex = 1;
			this.tabCashier.TabText = "收银";
			this.tabCashier.TextColor = System.Drawing.Color.White;
			// tabTrade
			this.tabTrade.AutoSize = true;
			this.tabTrade.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tabTrade.Checked = false;
			this.tabTrade.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabTrade.Location = new System.Drawing.Point(98, 0);
			this.tabTrade.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.tabTrade.Name = "tabTrade";
			this.tabTrade.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.tabTrade.parent = null;
			this.tabTrade.ShowTips = false;
			this.tabTrade.Size = new System.Drawing.Size(89, 50);
			this.tabTrade.TabImage = CashierNew.Properties.Resources.bar_account_icon;
			this.tabTrade.TabIndex = 0;
			this.tabTrade.TabText = "流水";
			this.tabTrade.TextColor = System.Drawing.Color.White;
			// flowLayoutPanel1
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.btnClose);
			this.flowLayoutPanel1.Controls.Add(this.btnMenu);
			this.flowLayoutPanel1.Controls.Add(this.lbNetwork);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(600, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.flowLayoutPanel1.Size = new System.Drawing.Size(197, 44);
			this.flowLayoutPanel1.TabIndex = 2;
			// btnClose
			this.btnClose.Image = global::CashierNew.Properties.Resources.bar_close_white_icon;
			this.btnClose.Location = new System.Drawing.Point(154, 0);
			this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(40, 50);
			this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnClose.TabIndex = 0;
			this.btnClose.TabStop = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// btnMenu
			this.btnMenu.Image = global::CashierNew.Properties.Resources.bar_meun_white_icon;
			this.btnMenu.Location = new System.Drawing.Point(111, 0);
			this.btnMenu.Margin = new System.Windows.Forms.Padding(0);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(40, 50);
			this.btnMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.btnMenu.TabIndex = 2;
			this.btnMenu.TabStop = false;
			this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
			// lbNetwork
			this.lbNetwork.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbNetwork.ForeColor = System.Drawing.Color.White;
			this.lbNetwork.Image = global::CashierNew.Properties.Resources.bar_network_bad_icon;
			this.lbNetwork.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbNetwork.Location = new System.Drawing.Point(8, 0);
			this.lbNetwork.Name = "lbNetwork";
			this.lbNetwork.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lbNetwork.Size = new System.Drawing.Size(100, 50);
			this.lbNetwork.TabIndex = 1;
			this.lbNetwork.Text = "网络异常";
			this.lbNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbNetwork.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// FormMain
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.childPanel);
			this.Controls.Add(this.title);
			this.Name = "FormMain";
			this.Text = "";
			this.title.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPanel.ResumeLayout(false);
			this.tabPanel.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnMenu)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
