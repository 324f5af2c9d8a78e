/*
 * Builds a settlement summary as a grid of labels created at runtime inside flPanel. A date range
 * and a list of staff ids drive a request sent by btnSearch_Click, and loadData, tagged with the
 * LOAD_DATA action, later takes a SettleAccountResult and rebuilds every row. initData resets the
 * range to today and starts the first search. settleData keeps the last result for printing, and
 * userIds is the same list the staff dialog is given before it triggers a new search. Closing the
 * form shows the checkout form first.
 */
using CashierNew.application.app;
using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
	public partial class ChildSettle : BaseForm
	{
		/// <summary>
		/// Action id carried by the attribute on loadData.
		/// </summary>
		public const int LOAD_DATA = 1;

		/// <summary>
		/// Stays null until loadData runs; while it is null, Print shows a toast instead of
		/// printing.
		/// </summary>
		private SettleAccountResult settleData;

		/// <summary>
		/// Staff ids sent with every search; this same list instance is passed to the staff dialog,
		/// and reset and initData empty it.
		/// </summary>
		private List<long> userIds = new List<long>();

		/// <summary>
		/// Unbordered labels and header rows use cellHeight - 10, which is 40 pixels; section
		/// titles pass cellHeight explicitly to get the full 50.
		/// </summary>
		private int cellWidth = 120;

		private int cellHeight = 50;

		public ChildSettle()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent because it restyles controls created there.
			this.initUI();
		}

		protected override void initUI()
		{
			base.initUI();
			this.btnPrint.initStyle(ButtonType.raduis32_fill);
			this.btnSearch.initStyle(ButtonType.raduis32_fill);
			this.btnReset.initStyle(ButtonType.raduis32_line_them);
			this.line1.BackColor = MxColor.Default.line_1px;
			this.btnStaff.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnStaff.TextAlign = ContentAlignment.MiddleRight;
			this.btnStaff.ForeColor = MxColor.Default.them_2;
		}

		protected override void initData()
		{
			base.initData();
			this.userIds.Clear();
			this.dpStartTime.Value = DateTime.Now.Date;
			// Midnight of the next day minus one second gives 23:59:59, so the range covers the
			// whole of today.
			this.dpEndTime.Value = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
			// The divider shows only when the cash desk code id is 0 and the logged-in user type
			// is 21.
			this.line1.Visible = (MainController.getInstance().getCashDeskCodeId() == 0L && CashierPool.loginResult.UserInfo.Type == 21);
			// The old grid and result are cleared before the search, so Print cannot use stale
			// data while the new request is pending.
			this.flPanel.Controls.Clear();
			this.settleData = null;
			this.btnSearch_Click(null, null);
		}

		[Action(action = LOAD_DATA)]
		public void loadData(SettleAccountResult data)
		{
			this.settleData = data;
			// One column per pay type plus the leading title column; for example, 4 pay types give
			// 5 × 120 = 600 pixels. addPanel still widens each row to at least flPanel's width.
			int rowWidth = (data.PayTypeList.Count() + 1) * this.cellWidth;
			this.flPanel.Controls.Clear();
			FlowLayoutPanel titlePanel = this.addPanel(rowWidth, true);
			this.addText("支付方式", titlePanel, false, 0, "");
			foreach (KeyValuePair<string, string> payType in data.PayTypeList)
			{
				// Passing the key makes addText add that pay type's icon to the header cell.
				this.addText(payType.Value, titlePanel, false, 0, payType.Key);
			}
			foreach (Dictionary<string, object> record in data.RecordList)
			{
				FlowLayoutPanel recordPanel = this.addPanel(rowWidth, false);
				this.addText(record["title"].ToString(), recordPanel, true, 0, "");
				foreach (KeyValuePair<string, string> payType in data.PayTypeList)
				{
					if (record.ContainsKey(payType.Key))
					{
						// Each cell value is a JSON array of strings: index 2 is the amount and
						// index 1 is the count. An array with fewer than three entries shows "/".
						List<string> cell = Json.parseArray<string>(record[payType.Key].ToString());
						this.addText((cell.Count<string>() >= 3) ? string.Format("￥{0}\n{1}笔", cell[2], cell[1]) : "/", recordPanel, true, 0, "");
					}
					else
					{
						this.addText("/", recordPanel, true, 0, "");
					}
				}
			}
			// The deposit section is drawn only when both the items and the pay types are
			// non-empty, so the inner null check always passes.
			if (data.DepositItem != null && data.DepositItem.Count > 0 && data.DepositPayType != null && data.DepositPayType.Count > 0)
			{
				FlowLayoutPanel depositSectionPanel;
				FlowLayoutPanel depositTitlePanel = null;
				if (data.DepositPayType != null)
				{
					depositSectionPanel = this.addPanel(rowWidth, false);
					// A non-zero spHeight overrides the 40-pixel height of an unbordered label, so
					// the section title is 50 pixels high.
					this.addText("押金统计", depositSectionPanel, false, this.cellHeight, "");
					depositTitlePanel = this.addPanel(rowWidth, true);
					this.addText("类型", depositTitlePanel, false, 0, "");
					foreach (KeyValuePair<string, string> payType in data.DepositPayType)
					{
						this.addText(payType.Value, depositTitlePanel, false, 0, payType.Key);
					}
				}
				foreach (Dictionary<string, object> depositItem in data.DepositItem)
				{
					FlowLayoutPanel depositPanel = this.addPanel(rowWidth, false);
					this.addText(depositItem["title"].ToString(), depositPanel, true, 0, "");
					foreach (KeyValuePair<string, string> payType in data.DepositPayType)
					{
						if (depositItem.ContainsKey(payType.Key))
						{
							List<string> cell = Json.parseArray<string>(depositItem[payType.Key].ToString());
							this.addText((cell.Count >= 3) ? string.Format("￥{0}\n{1}笔", cell[2], cell[1]) : "/", depositPanel, true, 0, "");
						}
						else
						{
							this.addText("/", depositPanel, true, 0, "");
						}
					}
				}
			}
			FlowLayoutPanel discountTitlePanel = null;
			// isAddTitle is reused so each section adds its title and header rows only on its first
			// matching entry.
			bool isAddTitle = false;
			// The first pass builds the discount header row, with one column per JArray entry
			// named by its index 0. Entries that are not arrays are skipped in both passes, which
			// keeps headers and values in the same columns.
			if (data.Discount != null)
			{
				foreach (KeyValuePair<string, object> discount in data.Discount)
				{
					if (discount.Value is JArray)
					{
						if (!isAddTitle)
						{
							isAddTitle = true;
							FlowLayoutPanel discountSectionPanel = this.addPanel(rowWidth, false);
							this.addText("优惠统计", discountSectionPanel, false, this.cellHeight, "");
							discountTitlePanel = this.addPanel(rowWidth, true);
							this.addText("类型", discountTitlePanel, false, 0, "");
						}
						List<string> discountCell = Json.parseArray<string>(discount.Value.ToString());
						this.addText(discountCell[0], discountTitlePanel, false, 0, "");
					}
				}
			}
			// The second pass walks the same dictionary in the same order to fill the value row. A
			// "point" entry shows index 2 with no currency sign, and an empty count shows only the
			// amount.
			FlowLayoutPanel discountValuePanel = null;
			isAddTitle = false;
			if (data.Discount != null)
			{
				foreach (KeyValuePair<string, object> discount in data.Discount)
				{
					if (discount.Value is JArray)
					{
						if (!isAddTitle)
						{
							isAddTitle = true;
							discountValuePanel = this.addPanel(rowWidth, false);
							this.addText("金额/积分", discountValuePanel, true, 0, "");
						}
						List<string> discountCell = Json.parseArray<string>(discount.Value.ToString());
						if (discount.Key.Equals("point"))
						{
							this.addText(discountCell[2], discountValuePanel, true, 0, "");
						}
						else if (string.IsNullOrEmpty(discountCell[1]))
						{
							this.addText(string.Format("￥{0}", discountCell[2]), discountValuePanel, true, 0, "");
						}
						else
						{
							this.addText(string.Format("￥{0}\n{1}笔", discountCell[2], discountCell[1]), discountValuePanel, true, 0, "");
						}
					}
				}
			}
			// Runs after every row has been added, so the scroll range covers the new content.
			this.flPanel.refreshScroll();
			this.flPanel.Refresh();
		}

		/// <summary>
		/// Appends one row to flPanel. Header rows (isAddBackColor) are 40 pixels high and shaded,
		/// and other rows are 50. MinimumSize keeps each row at least as wide as flPanel.
		/// </summary>
		private FlowLayoutPanel addPanel(int width, bool isAddBackColor = false)
		{
			FlowLayoutPanel rowPanel = new FlowLayoutPanel();
			rowPanel.Margin = new Padding(0, 0, 0, 0);
			rowPanel.MinimumSize = new Size(this.flPanel.Width, 0);
			rowPanel.Size = new Size(width, isAddBackColor ? (this.cellHeight - 10) : this.cellHeight);
			if (isAddBackColor)
			{
				rowPanel.BackColor = MxColor.Default.line_under;
			}
			this.flPanel.Controls.Add(rowPanel);
			return rowPanel;
		}

		/// <summary>
		/// Label height is 50 when bordered and 40 when not, and a non-zero spHeight replaces
		/// either. A non-empty payTypeKey adds left padding and a left-aligned icon; a key not
		/// listed gets the padding but no image.
		/// </summary>
		private void addText(string text, Panel panel, bool isShowBorder = true, int spHeight = 0, string payTypeKey = "")
		{
			BoderLabel boderLabel = new BoderLabel();
			boderLabel.IsShowBorder = isShowBorder;
			boderLabel.Font = MxFont.Default.font_10px;
			boderLabel.ForeColor = MxColor.Default.text_1;
			boderLabel.Margin = new Padding(0, 0, 0, 0);
			boderLabel.Size = new Size(this.cellWidth, isShowBorder ? this.cellHeight : (this.cellHeight - 10));
			if (spHeight != 0)
			{
				boderLabel.Size = new Size(this.cellWidth, spHeight);
			}
			boderLabel.Text = text;
			boderLabel.TextAlign = ContentAlignment.MiddleCenter;
			if (!string.IsNullOrEmpty(payTypeKey))
			{
				boderLabel.Padding = new Padding(10, 0, 0, 0);
				boderLabel.ImageAlign = ContentAlignment.MiddleLeft;
				if (!(payTypeKey == "total"))
				{
					if (!(payTypeKey == "cash"))
					{
						if (!(payTypeKey == "wxPay"))
						{
							if (!(payTypeKey == "aliPay"))
							{
								if (!(payTypeKey == "memberWallet"))
								{
									if (!(payTypeKey == "unionOffline"))
									{
										if (!(payTypeKey == "unionOnline"))
										{
											if (payTypeKey == "unionQrcode")
											{
												boderLabel.Image = Resources.pay_unionpay_scan_hand_over_icon;
											}
										}
										else
										{
											boderLabel.Image = Resources.pay_unionpay_hand_over_icon;
										}
									}
									else
									{
										boderLabel.Image = Resources.pay_unionpay_card_hand_over_icon;
									}
								}
								else
								{
									boderLabel.Image = Resources.pay_member_wallet_hand_over_icon;
								}
							}
							else
							{
								boderLabel.Image = Resources.pay_alipay_hand_over_icon;
							}
						}
						else
						{
							boderLabel.Image = Resources.pay_wechatpay_hand_over_icon;
						}
					}
					else
					{
						boderLabel.Image = Resources.pay_cashpay_hand_over_icon;
					}
				}
				else
				{
					boderLabel.Image = Resources.pay_total_hand_over_icon;
				}
			}
			panel.Controls.Add(boderLabel);
		}

		public override void close()
		{
			// Shows the checkout form before the base close runs.
			MxUiManage.getInstance().showCheckoutForm();
			base.close();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (this.settleData != null)
			{
				PrintHelper.getInstance().printSettlement(this.settleData);
				return;
			}
			DialogManage.getInstance().showToast("结算数据异常，请重试");
		}

		private void btnStaff_Click(object sender, EventArgs e)
		{
			ChooseStaffDialog chooseStaffDialog = new ChooseStaffDialog();
			chooseStaffDialog.listener += delegate
			{
				// When the dialog reports back, the search runs again so the grid reflects the
				// chosen staff.
				this.btnSearch_Click(null, null);
			};
			chooseStaffDialog.show(this.userIds, false);
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			this.dpStartTime.Value = DateTime.Now.Date;
			this.dpEndTime.Value = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
			// Reset does not search; the grid keeps old data until Search or Enter is used.
			this.userIds.Clear();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Sends the request only and returns nothing; the grid changes only when loadData
			// receives the result.
			HttpAction.getSettleAccount(this.dpStartTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.dpEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), this.userIds);
		}

		public override void PressEvent(Keys keycode)
		{
			base.PressEvent(keycode);
			if (keycode == Keys.Return)
			{
				// Enter runs the same search as the button, which matches its "(Enter)" label.
				this.btnSearch_Click(null, null);
			}
		}
	}
}
