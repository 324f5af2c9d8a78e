using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System;
using System.Text;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Lists the versions UpdateHelper found (UpdateHelper.updateDatas) and asks to update; only
    /// 立即更新 runs callBack, which starts the updater. Closing the dialog skips the update.
    /// </summary>
    public partial class CheckUpdateDialog : BaseDialog
    {
        private Action callBack;

        public CheckUpdateDialog(Action callBack)
        {
            this.callBack = callBack;
            InitializeComponent();
            StringBuilder text = new StringBuilder();
            foreach (UpdateData data in UpdateHelper.updateDatas)
            {
                // Each version is "V" plus name and time, then its description, then a blank line.
                text.AppendFormat("V{0}    {1}\r\n{2}\r\n\r\n", data.VersionName, data.CreateTime, data.Description);
            }
            tbDescription.Text = text.ToString();
            // The count is the number of entries in updateDatas.
            lbVersion.Text = string.Format("当前版本：V{0}，发现{1}个新版本", UpdateHelper.getVersionName(), UpdateHelper.updateDatas.Count);
            InitUI();
        }

        protected override void InitUI()
        {
            btnSure.initStyle(ButtonType.raduis32_fill);
            base.InitUI();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Closes before invoking, so the updater starts with the dialog gone. Any other way of
            // closing never calls callBack.
            Close();
            callBack?.Invoke();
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
