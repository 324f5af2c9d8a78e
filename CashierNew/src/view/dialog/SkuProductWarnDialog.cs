using CashierNew.application.view.widget;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Asks, when the mini checkout closes with single-item coupon goods picked, whether to clear
    /// them, clear them always from now on, or keep them. Closing the dialog otherwise answers
    /// nothing.
    /// </summary>
    public partial class SkuProductWarnDialog : BaseDialog
    {
        public enum SkuType
        {
            CLEAR,
            ALWAYS_CLEAR,
            NOT_CLEAR
        }

        public delegate void SkuWarnDelegate(SkuType type);

        public event SkuWarnDelegate skuWarnDelegate;

        public SkuProductWarnDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            btnClear.initStyle(ButtonType.raduis32_fill);
            btnAlwaysClear.initStyle(ButtonType.raduis32_line_them);
            btnNotClear.initStyle(ButtonType.raduis32_line_gray);
            base.InitUI();
        }

        private void choose(SkuType type)
        {
            Close();
            skuWarnDelegate?.Invoke(type);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            choose(SkuType.CLEAR);
        }

        private void btnAlwaysClear_Click(object sender, EventArgs e)
        {
            choose(SkuType.ALWAYS_CLEAR);
        }

        private void btnNotClear_Click(object sender, EventArgs e)
        {
            choose(SkuType.NOT_CLEAR);
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnClear.PerformClick();
            }
        }
    }
}
