using CashierNew.application.model;
using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Edits the remark of the next payment, kept in CashierPool.remark until a payment takes it.
    /// </summary>
    public partial class RemarkDialog : BaseDialog
    {
        public RemarkDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            etRemark.Multiline();
            etRemark.leftToTop();
            btnSure.initStyle(ButtonType.raduis32_fill);
            etRemark.Text = CashierPool.remark ?? "";
            Shown += (sender, e) => etRemark.selectToEnd();
            base.InitUI();
        }

        /// <summary>
        /// An empty box clears the remark. Closing without confirming keeps the old one.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            CashierPool.remark = etRemark.Text.Trim();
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
