using CashierNew.application.app.manage;
using CashierNew.Properties;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// The titled window that hosts the side pages (交班, 充值, 核销 ...). The back button closes
    /// the page; once no page is left the checkout screen comes back.
    /// </summary>
    public partial class FormChild : BaseForm
    {
        public FormChild()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            title.BackColor = MxColor.Default.them_main;
            lbTitle.Font = MxFont.Default.font_12px;
            childContainer = childPanel;
            base.initUI();
        }

        public override void initTitle(string title)
        {
            base.initTitle(title);
            lbTitle.Text = title;
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Escape)
            {
                btnBack_Click(null, null);
            }
            else
            {
                currChildForm?.PressEvent(keycode);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            currChildForm?.close();
            if (MxUiManage.getInstance().currForm == this && (currChildForm == null || currChildForm.IsDisposed))
            {
                MxUiManage.getInstance().showCheckoutForm();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
