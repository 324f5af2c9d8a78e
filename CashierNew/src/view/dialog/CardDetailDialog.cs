/*
 * Shows the details of either a member coupon or a times-card record in one dialog and lets the
 * operator act on it with the button or the Enter key. show stores both inputs, takes the coupon
 * branch when a coupon is given and otherwise the times-card branch, and rebuilds the detail table
 * row by row through addLabel. btnOperation_Click reads the same stored fields, so show must run
 * first. The action either verifies an unused coupon, reprints a used one, or prints the
 * times-card record.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CCWin.SkinClass;
using CashierNew.application.app.controller;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.view.widget;
using CashierNew.application.model.data;

namespace CashierNew.application.view.dialog {

	public class CardDetailDialog : BaseDialog {
		/// <summary>
		/// Set by show. When both this and the times-card record are given, the coupon drives the
		/// layout and the button action.
		/// </summary>
		private MemberCouponsData memberCouponsData;
		private TimesCardRecordData timesCardRecordData;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private CornersPicutureBox imgLogo;
		private System.Windows.Forms.Label lbShopName;
		private System.Windows.Forms.Label lbTitle;
		private MxButton btnOperation;
		private EllipseBorderLabel lbTimesCardType;
		private TableLayoutScrollPanel detailPanel;

		public CardDetailDialog() {
			InitializeComponent();
			InitUI();
		}

		protected override void InitUI() {
			lbTitle.ForeColor = Properties.MxColor.Default.text_2;
			detailPanel.BackColor = Properties.MxColor.Default.line_under;
			// Gives equal side margins of (Width - 120) / 2; for example, a 300-pixel button gets
			// 90 on each side.
			btnOperation.Margin = new Padding((btnOperation.Width - 120) / 2, 0, (btnOperation.Width - 120) / 2, 0);
			btnOperation.initStyle(ButtonType.raduis32_fill);
			base.InitUI();
		}

		public void show(MemberCouponsData memberCouponsData,TimesCardRecordData timesCardRecordData) {
			this.memberCouponsData = memberCouponsData;
			this.timesCardRecordData = timesCardRecordData;
			// With neither input nothing is rebuilt or shown, though both fields have already been
			// overwritten with null.
			if (memberCouponsData == null && timesCardRecordData == null) {
				return;
			}
			// Each label follows its own input, so both can be visible when both inputs are
			// passed.
			lbTitle.Visible = memberCouponsData != null;
			lbTimesCardType.Visible = timesCardRecordData != null;
			// Layout is suspended while rows are rebuilt, so the panel lays out once and its
			// scroll is refreshed for the new content.
			detailPanel.SuspendLayout();
			if (memberCouponsData!=null) {
				initCard();
			} else if (timesCardRecordData != null) {
				initTimesCard();
			}
			detailPanel.ResumeLayout(false);
			detailPanel.PerformLayout();
			detailPanel.refreshScroll();
			Show();
		}
		private void initCard() {
			// An empty CardUseTime marks an unused coupon, which is offered for verification;
			// otherwise it can only be printed. btnOperation_Click makes the same test.
			if (string.IsNullOrEmpty(memberCouponsData.CardUseTime)) {
				btnOperation.Text = "核销(Enter)";
			} else {
				btnOperation.Text = "打印(Enter)";
			}
			imgLogo.LoadAsync(memberCouponsData.CardLogoUrl);
			lbTitle.Text = memberCouponsData.Title;
			lbShopName.Text = memberCouponsData.CardBrandName;

			// Clearing removes rows from an earlier show. i is the next free row, and each
			// addLabel returns the next one.
			detailPanel.Controls.Clear();

			int i = 0;
			if (memberCouponsData.LimitUseTimeFormat == null || memberCouponsData.LimitUseTimeFormat.Count == 0) {
				i = addLabel("可用时间：", "周一至周日 全天", i);
			} else {
				StringBuilder useTimeText = new StringBuilder();
				foreach (LimitUseTime time in memberCouponsData.LimitUseTimeFormat) {
					useTimeText.Append(time.Week);
					useTimeText.Append(" ");
					useTimeText.Append(time.Time);
					useTimeText.Append("\n");
				}
				// Drops the trailing newline, so two entries give "Week Time\nWeek Time".
				if (useTimeText.Length > 0) {
					useTimeText.Remove(useTimeText.Length - 1, 1);
				}
				i = addLabel("可用时间：", useTimeText.ToString(), i);
			}
			if(!string.IsNullOrEmpty(memberCouponsData.EffectiveTime)) {
				i = addLabel("可用日期：", memberCouponsData.EffectiveTime, i);
			}
            // Normalizing a null CardType to "" keeps the Equals calls below from throwing. This
            // writes back into the passed data object.
            if (string.IsNullOrEmpty(memberCouponsData.CardType))
            {
                memberCouponsData.CardType = "";
            }
			if(memberCouponsData.CardType.Equals("CASH")) {
				StringBuilder discountText = new StringBuilder();
				discountText.Append("价值");
				discountText.Append(memberCouponsData.ReduceCost);
				discountText.Append("元代金券一张;");
				if(memberCouponsData.LeastCost.CompareTo(Decimal.Zero)>0) {
					discountText.Append("\n消费满");
					discountText.Append(memberCouponsData.LeastCost);
					discountText.Append("可用");
				}
				i = addLabel("优惠说明：", discountText.ToString(), i);
			}
			else if(memberCouponsData.CardType.Equals("DISCOUNT")) {
				i = addLabel("优惠折扣：", memberCouponsData.CouponText, i);
			} else if(memberCouponsData.CardType.Equals("GIFT")) {
				i = addLabel("兑换内容：", memberCouponsData.Gift, i);
			} else if(memberCouponsData.CardType.Equals("GROUPON")) {
				i = addLabel("团购详情：", memberCouponsData.DealDetail, i);
			}
			if (memberCouponsData.LimitShopList!=null && memberCouponsData.LimitShopList.Count>0) {
				StringBuilder shopNames = new StringBuilder();
				foreach (LimitShop shop in memberCouponsData.LimitShopList) {
					shopNames.Append("、").Append(shop.ShopName);
				}
				// Each name is prefixed with the separator and the leading one is removed, so
				// shops A and B give "A、B".
				if (shopNames.Length> 0) {
					shopNames.Remove(0, 1);
				}
				i = addLabel("适用门店：", shopNames.ToString(), i);
			}
			i = addLabel("使用条件：", string.IsNullOrEmpty(memberCouponsData.Description)?"无": memberCouponsData.Description, i);
		}
		private void initTimesCard() {
			btnOperation.Text = "打印(Enter)";
			imgLogo.LoadAsync(timesCardRecordData.CardLogoUrl);
			lbShopName.Text = timesCardRecordData.Title;
			lbTitle.Text = "";
			detailPanel.Controls.Clear();
			int i = 0;
			i= addLabel("门店", timesCardRecordData.ShopName, i);
			// Status 1 shows Nickname, a plus sign and the recharge-time title; any other status
			// shows Realname, a minus sign and the verification-time title.
			i = addLabel("操作员", timesCardRecordData.Status == 1 ? timesCardRecordData.Nickname : timesCardRecordData.Realname, i);
			i = addLabel("类型", ApplicationConfig.get(timesCardRecordData.SystemType, ""), i);
			// The amount row is added only for TIMES and MONTH cards.
			if (timesCardRecordData.SystemType.Equals("TIMES")|| timesCardRecordData.SystemType.Equals("MONTH")) {
				string amountText;
				// An unlimited card shows Num with Unit for a consume record and Day in days
				// otherwise. A limited card shows Num with Unit, falling back to 次; for example,
				// status 1, Num 3 and an empty Unit give "+3次".
				if (timesCardRecordData.IsInfinite == 1) {
					if (timesCardRecordData.Type.Equals("consume")) {
						amountText = string.Format("{0}{1}{2}", timesCardRecordData.Status == 1 ? "+" : "-", timesCardRecordData.Num, timesCardRecordData.Unit);
					} else {
						amountText = string.Format("{0}{1}{2}", timesCardRecordData.Status == 1 ? "+" : "-", timesCardRecordData.Day, "天");
					}
				} else {
					amountText = string.Format("{0}{1}{2}", timesCardRecordData.Status == 1 ? "+" : "-", timesCardRecordData.Num, string.IsNullOrEmpty(timesCardRecordData.Unit) ? "次" : timesCardRecordData.Unit);
				}
				i = addLabel("数量", amountText, i);
			}
			i = addLabel("渠道", timesCardRecordData.FromTypeText, i);
			i = addLabel(timesCardRecordData.Status==1?"充次时间":"核销时间", timesCardRecordData.CreateTime, i);
			i = addLabel("会员信息", timesCardRecordData.MemberCellphone, i);
		}
		/// <summary>
		/// Puts the title in column 0 and a right-aligned, auto-sized detail label in column 1 of
		/// the given row, then returns index + 1 so calls chain.
		/// </summary>
		private int addLabel(string title, string detail, int index) {
			Label ll = new Label();
			ll.Text = title;
			ll.Font = Properties.MxFont.Default.font_10px;
			ll.Margin = new Padding(5);
			ll.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			ll.ForeColor = Properties.MxColor.Default.text_2;
			detailPanel.Controls.Add(ll, 0, index);

			Label rl = new Label();
			rl.Text = detail;
			rl.Font = Properties.MxFont.Default.font_10px;
			rl.Margin = new Padding(5);
			rl.Dock = System.Windows.Forms.DockStyle.Fill;
			rl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			rl.AutoSize = true;
			detailPanel.Controls.Add(rl,1, index);
			return ++index;
		}

		private void btnOperation_Click(Object sender, EventArgs e) {
			if (memberCouponsData != null) {
				if (string.IsNullOrEmpty(memberCouponsData.CardUseTime)) {
					// Verification closes the dialog before calling verifyCard; printing leaves it
					// open.
					Close();
					HttpAction.getInstance().verifyCard(memberCouponsData.CardCode, "wx");
				} else {
					CardController.getInstance().printAndPlayVoice(memberCouponsData, false);
				}
			} else if (timesCardRecordData != null) {
				CardController.getInstance().timesCardPrint(timesCardRecordData);
			}
		}

		/// <summary>
		/// Enter runs the button action after the base class has handled the key.
		/// </summary>
		protected override void PressEvent(Keys keycode) {
			base.PressEvent(keycode);
			if (keycode==Keys.Return) {
				btnOperation_Click(null, null);
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region - Windows 窗体设计器生成的代码 -

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardDetailDialog));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.imgLogo = new CornersPicutureBox();
			this.lbShopName = new System.Windows.Forms.Label();
			this.lbTitle = new System.Windows.Forms.Label();
			this.btnOperation = new MxButton();
			this.lbTimesCardType = new EllipseBorderLabel(this.components);
			this.detailPanel = new TableLayoutScrollPanel();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.imgLogo, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbShopName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbTitle, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnOperation, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lbTimesCardType, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.detailPanel, 0, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			resources.ApplyResources(this.imgLogo, "imgLogo");
			this.imgLogo.Name = "imgLogo";
			this.imgLogo.Randus = 6;
			this.tableLayoutPanel1.SetRowSpan(this.imgLogo, 3);
			this.imgLogo.TabStop = false;
			resources.ApplyResources(this.lbShopName, "lbShopName");
			this.tableLayoutPanel1.SetColumnSpan(this.lbShopName, 2);
			this.lbShopName.Name = "lbShopName";
			resources.ApplyResources(this.lbTitle, "lbTitle");
			this.lbTitle.Name = "lbTitle";
			this.btnOperation.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.SetColumnSpan(this.btnOperation, 3);
			this.btnOperation.ControlState = ControlState.Normal;
			resources.ApplyResources(this.btnOperation, "btnOperation");
			this.btnOperation.DownBack = null;
			this.btnOperation.IsDrawGlass = false;
			this.btnOperation.MouseBack = null;
			this.btnOperation.Name = "btnOperation";
			this.btnOperation.NormlBack = null;
			this.btnOperation.PressForeColor = System.Drawing.Color.Empty;
			this.btnOperation.RoundStyle = RoundStyle.All;
			this.btnOperation.UseVisualStyleBackColor = false;
			this.btnOperation.Click += new System.EventHandler(this.btnOperation_Click);
			resources.ApplyResources(this.lbTimesCardType, "lbTimesCardType");
			this.lbTimesCardType.ForeColor = System.Drawing.Color.FromArgb(20, 123, 209);
			this.lbTimesCardType.MainColor = System.Drawing.Color.FromArgb(20, 123, 209);
			this.lbTimesCardType.Name = "lbTimesCardType";
			resources.ApplyResources(this.detailPanel, "detailPanel");
			this.tableLayoutPanel1.SetColumnSpan(this.detailPanel, 3);
			this.detailPanel.Name = "detailPanel";
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "CardDetailDialog";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
