using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Shows the times card found by its code and redeems the number of times typed (1 by
    /// default). A counted card can't be redeemed for more than it has left; a day card
    /// (IsInfinite 1) has no count limit here.
    /// </summary>
    public partial class TimesCardVerifyDialog : BaseDialog
    {
        private WaitForVerifyResult result;

        public TimesCardVerifyDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etTimes.centerToVertical(5, 5);
            btnSure.initStyle(ButtonType.raduis32_fill);
            Shown += (sender, e) => etTimes.selectToEnd();
            base.InitUI();
        }

        public void show(WaitForVerifyResult result)
        {
            this.result = result;
            string unit = string.IsNullOrEmpty(result.Unit) ? "次" : result.Unit;
            lbTitle.Text = result.Title;
            lbTimes.Text = result.IsInfinite == 1 ? "不限次数" : string.Format("剩余{0}{1}", result.Times, unit);
            lbTime.Text = string.Format("有效期：{0} 至 {1}", result.StartTime, result.ExpireTime);
            lbUnit.Text = unit;
            etTimes.Text = "1";
            Show();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (result == null)
            {
                return;
            }
            int times;
            if (!int.TryParse(etTimes.Text, out times) || times <= 0)
            {
                etTimes.requestFocus();
                DialogManage.getInstance().showToast("请输入核销次数");
                return;
            }
            if (result.IsInfinite != 1 && times > result.Times)
            {
                etTimes.requestFocus();
                DialogManage.getInstance().showToast(string.Format("核销次数不能大于剩余次数，最多核销{0}{1}", result.Times, lbUnit.Text));
                return;
            }
            HttpAction.verifyMeasuredCard(result.RecordId, times.ToString());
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
