using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Refunds an order in full (what was paid less what was already refunded) or by lines: the
    /// steppers of RefundChooseProductAdapter set each line's RefundCountTemp, and the amount is
    /// the sum of count × Price over the lines.
    /// </summary>
    public partial class RefundProductDialog : BaseDialog
    {
        private OrderData data;
        private ListSource<OrderDetailData> listSource = new ListSource<OrderDetailData>();
        private MxListView<OrderDetailData> listView = new MxListView<OrderDetailData>();

        public RefundProductDialog()
        {
            InitializeComponent();
            listView.setAdapter(new RefundChooseProductAdapter());
            listView.setSource(listSource);
            listView.IsAddClickColor = false;
            listView.Dock = DockStyle.Fill;
            listView.NoneString = "暂无商品";
            listView.NoneImg = Resources.pic_list_no_date;
            tableLayoutPanel1.Controls.Add(listView, 0, 2);
            tableLayoutPanel1.SetColumnSpan(listView, 2);
            InitUI();
        }

        protected override void InitUI()
        {
            etRemark.centerToVertical(5, 5);
            btnSure.initStyle(ButtonType.raduis32_fill);
            lbAmount.ForeColor = MxColor.Default.text_red;
            base.InitUI();
        }

        public void show(OrderData data)
        {
            this.data = data;
            // A null DetailList is shown as an empty list.
            listSource.setDataList(data.DetailList ?? new List<OrderDetailData>());
            // The steppers write the count into their text box, so each change of a box
            // (typed or stepped) recomputes the amount after the adapter has taken it.
            hookText(listView);
            addPressEvent(Controls);
            // Setting rbAll fires rb_CheckedChanged, which refreshes because data is already set.
            // When rbAll was already checked no event fires, hence the explicit refresh below.
            rbAll.Checked = true;
            refreshAmount();
            Show();
        }

        private void hookText(Control parent)
        {
            // Hooks only the TextBoxes that exist when show runs, searching nested controls.
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox)
                {
                    c.TextChanged += (s, e) => refreshAmount();
                }
                else
                {
                    hookText(c);
                }
            }
        }

        /// <summary>
        /// Both the label and the request use this method, so the amount sent matches the amount
        /// shown.
        /// </summary>
        private decimal getAmount()
        {
            if (rbAll.Checked)
            {
                // A full refund is what was paid less what was already refunded; e.g. 100.00 paid
                // and 30.00 refunded gives 70.00. Without TradeInfo it is 0.
                return data.TradeInfo == null ? 0 : data.TradeInfo.IncomeAmount - data.TradeInfo.RefundAmount;
            }
            decimal amount = 0;
            foreach (OrderDetailData detail in listSource.getDataList())
            {
                // A partial refund sums count × price per line; e.g. 2 × 12.50 plus 1 × 8.00 gives
                // 33.00.
                amount += detail.RefundCountTemp * DecimalUtil.getDecimal(detail.Price);
            }
            return amount;
        }

        private void refreshAmount()
        {
            // Line counts can only be edited while a partial refund is chosen.
            listView.Enabled = rbPart.Checked;
            lbAmount.Text = "退款金额：￥" + DecimalUtil.decimal2String(getAmount());
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged can fire before show has set data, and getAmount would then
            // dereference null.
            if (data != null)
            {
                refreshAmount();
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // A full refund skips the line check, and the line counts are not copied.
            bool isAll = rbAll.Checked;
            if (!isAll)
            {
                bool isChoose = false;
                foreach (OrderDetailData detail in listSource.getDataList())
                {
                    // orderRefund sends the lines whose RefundCount is above 0.
                    detail.RefundCount = detail.RefundCountTemp;
                    isChoose |= detail.RefundCount > 0;
                }
                if (!isChoose)
                {
                    DialogManage.getInstance().showToast("请选择退款商品");
                    return;
                }
            }
            HttpAction.orderRefund(data, etRemark.Text.Trim(), isAll, DecimalUtil.decimal2String(getAmount()));
            Close();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnSure.PerformClick();
            }
        }
    }
}
