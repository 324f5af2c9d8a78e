/*
 * Shows a cashier's shift settlement: header labels filled from CashierPool, and a grid of totals
 * by payment type built inside flPanel as rows of fixed-size label cells. initData picks the mode.
 * If CashierPool.curSettleRecordData holds a stored record, the form opens in detail mode: it
 * fills the labels and grid at once and offers only printing. Otherwise it calls
 * HttpAction.getDutyAccount with the current desk id and leaves the grid empty until loadData,
 * tagged with action LOAD_DATA, receives a SettleResult. Hand-over needs that loaded result plus a
 * confirmation, and close returns to the record list or the checkout form depending on the mode.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    public partial class ChildHandOver : BaseForm
    {
        /// <summary>
        /// Width and height of one table cell in pixels. Header rows use cellHeight − 10.
        /// </summary>
        private int cellWidth = 120;
        private int cellHeight = 50;
        /// <summary>
        /// Action id attached to loadData below.
        /// </summary>
        public const int LOAD_DATA = 1001;
        /// <summary>
        /// True when the form was opened for a stored record; it sets button visibility and the
        /// title, blocks hand-over and picks where close navigates.
        /// </summary>
        private bool isDetail;
        /// <summary>
        /// Set only by loadData; btnHandOver_Click refuses while it is null and otherwise passes it
        /// to HttpAction.offDuty.
        /// </summary>
        private SettleResult settleResult;
        /// <summary>
        /// Local copy of the record, needed because initData clears the CashierPool slot before
        /// returning; btnPrint_Click reads it.
        /// </summary>
        private SettleRecordData curSettleRecordData;

        public ChildHandOver()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it styles the buttons and label created
            // there.
            initUI();
        }
        protected override void initUI()
        {
            lbAmount.ForeColor = MxColor.Default.text_red;
            btnHandOver.initStyle(ButtonType.raduis32_fill);
            btnPrint.initStyle(ButtonType.raduis32_fill);
            btnRecord.initStyle(ButtonType.raduis32_line_them);
            base.initUI();
        }

        protected override void initData()
        {
            lbSubbranchName.Text = CashierPool.loginResult.ShopInfo.ShopName;
            lbNickName.Text = CashierPool.loginResult.UserInfo.Realname;
            // Stays 0 when no current cash desk is known, and that 0 is what getDutyAccount then
            // receives.
            long codeId = 0;
            if (CashierPool.cashDeskResult != null && CashierPool.cashDeskResult.CurrentCodeInfo != null)
            {
                CashDesk cashDesk = CashierPool.cashDeskResult.CurrentCodeInfo;
                lbCashDesh.Text = string.Format("款台：{0}", cashDesk.CodeName);
                codeId = cashDesk.CodeId;
            }
            else
            {
                lbCashDesh.Text = "";
            }

            lbDeviceCode.Text = string.Format("设备编号：{0}", CashierPool.deviceCode);

            // Drops rows left from an earlier showing, so live mode shows an empty grid until data
            // arrives.
            flPanel.Controls.Clear();
            isDetail = CashierPool.curSettleRecordData != null;
            btnHandOver.Visible = !isDetail;
            btnRecord.Visible = !isDetail;
            btnPrint.Visible = isDetail;
            
            MxUiManage.getInstance().currForm.initTitle(isDetail ? "交班详情" : "交班");

            // Copied before the pool slot is reset at the end of this method.
            curSettleRecordData = CashierPool.curSettleRecordData;
            if (CashierPool.curSettleRecordData != null)
            {
                // With no StatInfo or Data the amount reads ￥0.00 and no grid is built, though the
                // time label is still filled.
                SettleAccountResult accountResult = CashierPool.curSettleRecordData.StatInfo?.Data;
                lbTime.Text = string.Format("{0} 至 {1}", CashierPool.curSettleRecordData.StartTime, CashierPool.curSettleRecordData.EndTime);
                if (accountResult != null)
                {
                    lbType.Text = string.Format("结算方式：{0}", accountResult.AcountTypeText);
                    if (accountResult.SumInfo != null)
                    {
                        lbAmount.Text = string.Format("￥{0}", accountResult.SumInfo.Amount);
                    }
                    else
                    {
                        lbAmount.Text = "￥0.00";
                    }
                    initSettleData(accountResult);
                }
                else
                {
                    lbAmount.Text = "￥0.00";
                }
            }
            else
            {
                // Live mode: the time, type and amount labels keep their designer text until
                // loadData runs.
                HttpAction.getDutyAccount(codeId);
            }

            // Reset so the next opening falls back to live mode unless a caller sets a record
            // again.
            CashierPool.curSettleRecordData = null;
            base.initData();
        }

        [Action(action = LOAD_DATA)]
        public void loadData(SettleResult settleResult)
        {
            // Stored even when null, which keeps the hand-over button refusing with a toast.
            this.settleResult = settleResult;
            if (settleResult != null)
            {
                lbTime.Text = string.Format("{0} 至 {1}", settleResult.StartTime, settleResult.EndTime);
                SettleAccountResult data = settleResult.Data;
                if (data != null)
                {
                    lbType.Text = string.Format("结算方式：{0}", data.AcountTypeText);
                    if (data.SumInfo != null)
                    {
                        lbAmount.Text = string.Format("￥{0}", data.SumInfo.Amount);
                    }
                    else
                    {
                        lbAmount.Text = "￥0.00";
                    }
                    initSettleData(data);
                }
                else
                {
                    lbAmount.Text = "￥0.00";
                }
            }
        }
        public void initSettleData(SettleAccountResult data)
        {
            // One label column plus one column per payment type; with 4 pay types the row is (4 +
            // 1) × 120 = 600 px. Deposit and discount rows reuse this width whatever their own
            // column counts.
            int rowWidth = (data.PayTypeList.Count + 1) * cellWidth;

            flPanel.Controls.Clear();
            // Shaded header row; its cells have no border, so they are cellHeight − 10 = 40 px
            // high.
            FlowLayoutPanel titleTextPanel = addPanel(rowWidth, true);
            addText("支付方式", titleTextPanel, false);
            foreach (var item in data.PayTypeList)
            {
                // The key is passed so addText can put that payment type's icon before the name.
                addText(item.Value, titleTextPanel, false, 0, item.Key);
            }
            // Each record row writes its title and then one cell per entry of PayTypeList in the
            // same order, so the cells line up under the header.
            foreach (var item in data.RecordList)
            {
                FlowLayoutPanel textPanel = addPanel(rowWidth);
                addText(item["title"].ToString(), textPanel, true);
                foreach (var payType in data.PayTypeList)
                {
                    if (item.ContainsKey(payType.Key))
                    {
                        // The value is parsed as a JSON string array: index 2 is shown as the
                        // amount and index 1 as the count, so ["a","3","12.50"] becomes
                        // "￥12.50\n3笔". Arrays shorter than 3 and missing keys both show "/".
                        List<string> cell = Json.parseArray<string>(item[payType.Key].ToString());

                        addText(cell.Count >= 3 ? string.Format("￥{0}\n{1}笔", cell[2], cell[1]) : "/", textPanel, true);
                    }
                    else
                    {
                        addText("/", textPanel, true);
                    }
                }
            }

            // Only the discount passes below use this flag; the deposit section does not read it.
            bool isAddTitle = false;

            // The deposit section appears only when both the item list and the type list are
            // non-empty.
            if (data.DepositItem != null && data.DepositItem.Count > 0 && data.DepositPayType != null && data.DepositPayType.Count > 0)
            {
                FlowLayoutPanel depositSectionPanel = null;
                FlowLayoutPanel depositTitlePanel = null;
                if (data.DepositPayType != null)
                {
                    depositSectionPanel = addPanel(rowWidth);
                    // Section heading: spHeight makes this borderless cell the full 50 px high
                    // instead of 40.
                    addText("押金统计", depositSectionPanel, false, cellHeight);
                    depositTitlePanel = addPanel(rowWidth, true);
                    addText("类型", depositTitlePanel, false);
                    foreach (var item in data.DepositPayType)
                    {
                        addText(item.Value, depositTitlePanel, false, 0, item.Key);
                    }
                }
                // Deposit rows follow the same cell format as the payment rows, with columns in
                // DepositPayType order.
                foreach (var item in data.DepositItem)
                {
                    FlowLayoutPanel depositTextPanel = addPanel(rowWidth);
                    addText(item["title"].ToString(), depositTextPanel, true);
                    foreach (var payType in data.DepositPayType)
                    {
                        if (item.ContainsKey(payType.Key))
                        {
                            List<string> cell = Json.parseArray<string>(item[payType.Key].ToString());

                            addText(cell.Count >= 3 ? string.Format("￥{0}\n{1}笔", cell[2], cell[1]) : "/", depositTextPanel, true);
                        }
                        else
                        {
                            addText("/", depositTextPanel, true);
                        }
                    }
                }
            }
            // The discount heading and header row are created lazily at the first JArray value, so
            // no section appears when there is none.
            FlowLayoutPanel discountSectionPanel = null;
            FlowLayoutPanel discountTitlePanel = null;

            if (data.Discount != null)
            {
                foreach (var discount in data.Discount)
                {
                    if (discount.Value is JArray)
                    {
                        if (!isAddTitle)
                        {
                            isAddTitle = true;
                            discountSectionPanel = addPanel(rowWidth);
                            addText("优惠统计", discountSectionPanel, false, cellHeight);

                            discountTitlePanel = addPanel(rowWidth, true);
                            addText("类型", discountTitlePanel, false);
                        }
                        List<string> discountCell = Json.parseArray<string>(discount.Value.ToString());
                        // Index 0 becomes the column name; the second pass walks data.Discount in
                        // the same order and skips the same non-array values, so each amount lands
                        // under its name.
                        addText(discountCell[0], discountTitlePanel, false);
                    }
                }
            }
            FlowLayoutPanel textDiscountPanel = null;
            // Cleared so the second pass creates its own value row on the first array it meets.
            isAddTitle = false;
            if (data.Discount != null)
            {
                foreach (var discount in data.Discount)
                {
                    if (discount.Value is JArray)
                    {
                        if (!isAddTitle)
                        {
                            isAddTitle = true;
                            textDiscountPanel = addPanel(rowWidth);

                            addText("金额/积分", textDiscountPanel, true);
                        }
                        List<string> discountCell = Json.parseArray<string>(discount.Value.ToString());
                        // The "point" entry shows index 2 bare, without the currency sign; other
                        // entries get ￥ and add the count line only when index 1 is non-empty.
                        if (discount.Key.Equals("point"))
                        {
                            addText(discountCell[2], textDiscountPanel, true);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(discountCell[1]))
                            {
                                addText(string.Format("￥{0}", discountCell[2]), textDiscountPanel, true);
                            }
                            else
                            {
                                addText(string.Format("￥{0}\n{1}笔", discountCell[2], discountCell[1]), textDiscountPanel, true);
                            }
                        }
                       
                    }
                }
            }

            // Called after all rows are added so the scroll panel can account for the new content
            // size.
            flPanel.refreshScroll();
            flPanel.Refresh();
        }
        /// <summary>
        /// Header rows are 10 px shorter and shaded. MinimumSize keeps each row at least as wide as
        /// the scroll panel. Wider rows make it scroll sideways.
        /// </summary>
        private FlowLayoutPanel addPanel(int width, bool isAddBackColor = false)
        {
            FlowLayoutPanel rowPanel = new FlowLayoutPanel();
            rowPanel.Margin = new Padding(0, 0, 0, 0);
            rowPanel.MinimumSize = new Size(this.flPanel.Width, 0);
            rowPanel.Size = new Size(width, isAddBackColor ? cellHeight - 10 : cellHeight);
            if (isAddBackColor)
            {
                rowPanel.BackColor = Properties.MxColor.Default.line_under;
            }
            this.flPanel.Controls.Add(rowPanel);
            return rowPanel;
        }
        private void addText(string text, Panel panel, bool isShowBorder = true, int spHeight = 0, string payTypeKey = "")
        {
            BoderLabel label = new BoderLabel();
            label.IsShowBorder = isShowBorder;
            label.Font = MxFont.Default.font_10px;
            label.ForeColor = MxColor.Default.text_1;
            label.Margin = new Padding(0, 0, 0, 0);
            // Bordered cells are 50 px high and borderless ones 40, matching the shorter header
            // rows from addPanel; a non-zero spHeight overrides the height.
            label.Size = new Size(cellWidth, isShowBorder ? cellHeight : cellHeight - 10);
            if (spHeight != 0)
            {
                label.Size = new Size(cellWidth, spHeight);
            }
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleCenter;
            
            // Only header cells pass a key. An unknown key still gets the 10 px left padding but
            // no image.
            if (!string.IsNullOrEmpty(payTypeKey))
            {
                label.Padding = new Padding(10, 0, 0, 0);
                label.ImageAlign = ContentAlignment.MiddleLeft;
                switch (payTypeKey)
                {
                    case "total":
                        label.Image = Resources.pay_total_hand_over_icon;
                        break;
                    case "cash":
                        label.Image = Resources.pay_cashpay_hand_over_icon;
                        break;
                    case "wxPay":
                        label.Image = Resources.pay_wechatpay_hand_over_icon;
                        break;
                    case "aliPay":
                        label.Image = Resources.pay_alipay_hand_over_icon;
                        break;
                    case "memberWallet":
                        label.Image = Resources.pay_member_wallet_hand_over_icon;
                        break;
                    case "unionOffline":
                        label.Image = Resources.pay_unionpay_card_hand_over_icon;
                        break;
                    case "unionOnline":
                        label.Image = Resources.pay_unionpay_hand_over_icon;
                        break;
                    case "unionQrcode":
                        label.Image = Resources.pay_unionpay_scan_hand_over_icon;
                        break;
                }
            }

            panel.Controls.Add(label);
        }
        private void btnRecord_Click(object sender, EventArgs e)
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildHandOverRecord>();
        }
        private void btnHandOver_Click(object sender, EventArgs e)
        {
            // The J key reaches this handler directly even while the button is hidden in detail
            // mode, so this check blocks hand-over there.
            if (isDetail)
            {
                return;
            }
            if (settleResult == null)
            {
                DialogManage.getInstance().showToast("无结算数据，请重试");
                return;
            }
            // offDuty is sent only when the dialog reports confirmation.
            DialogManage.getInstance().showConfirmDialog("确定交班？", delegate (bool b)
            {
                if (b)
                {
                    HttpAction.offDuty(settleResult);
                }
            });
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (curSettleRecordData == null)
            {
                DialogManage.getInstance().showToast("无结算数据，不可打印，请刷新重试");
                return;
            }
            // The record's CodeId is copied into the stats object before printing, and only when
            // both StatInfo and Data exist.
            if (curSettleRecordData.StatInfo != null && curSettleRecordData.StatInfo.Data != null)
            {
                curSettleRecordData.StatInfo.Data.CodeId = curSettleRecordData.CodeId;
            }
            // When StatInfo is null, null is passed as the data.
            PrintHelper.getInstance().offDuty(curSettleRecordData.StatInfo?.Data, curSettleRecordData.StartTime, curSettleRecordData.EndTime, true);
        }
        public override void close()
        {
            if (isDetail)
            {
                // The flag is set before the record list is shown again.
                CashierPool.isBackSettleRecord = true;
                MxUiManage.getInstance().showChildForm<FormChild, ChildHandOverRecord>();
            }
            else
            {
                // Live mode returns to the checkout form.
                MxUiManage.getInstance().showCheckoutForm();
            }
            base.close();
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            // Base handling runs first; J then triggers the hand-over path, which is guarded by
            // isDetail and settleResult.
            if (keycode == Keys.J)
            {
                btnHandOver_Click(null, null);
            }
        }
    }
}
