using System;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Keypad of the checkout screens. The digit, "00" and "." keys type into TargetEditext as if
    /// typed there (its InputType and MaxLength hold), 删除 deletes the selection or the
    /// character before the caret, 清空 clears it. The keys never take the focus. The checkout key
    /// calls the checkout listener, the other key (label and style set by changeOtherButton) the
    /// other listener.
    /// </summary>
    public partial class KeyBoard : UserControl
    {
        public delegate void CheckoutListener();

        public delegate void OtherdListener();

        private CheckoutListener checkoutListener;

        private OtherdListener otherListener;

        public KeyBoard()
        {
            InitializeComponent();
            foreach (Control control in keyPanel.Controls)
            {
                MxButton key = (MxButton)control;
                key.initStyle(ButtonType.raduis4_line_gray);
                key.Font = MxFont.Default.font_14px;
                if (key.Tag != null)
                {
                    key.Click += key_Click;
                }
            }
            btnCheckout.initStyle(ButtonType.raduis4_fill);
            btnCheckout.Font = MxFont.Default.font_12px;
            btnOther.Font = MxFont.Default.font_12px;
            btnDelete.Font = MxFont.Default.font_12px;
            btnClear.Font = MxFont.Default.font_12px;
            btnDelete.Click += (sender, e) => TargetEditext?.backspace();
            btnClear.Click += (sender, e) => clearText();
            btnCheckout.Click += (sender, e) => checkoutListener?.Invoke();
            btnOther.Click += (sender, e) => otherListener?.Invoke();
        }

        public EditText TargetEditext { get; set; }

        public MxButton OtherButton
        {
            get { return btnOther; }
        }

        public void setClickListener(CheckoutListener checkout, OtherdListener other)
        {
            checkoutListener = checkout;
            otherListener = other;
        }

        public void changeOtherButton(ButtonType type, string text)
        {
            btnOther.initStyle(type);
            btnOther.Text = text;
        }

        public void clearText()
        {
            if (TargetEditext != null)
            {
                TargetEditext.Text = "";
            }
        }

        private void key_Click(object sender, EventArgs e)
        {
            TargetEditext?.input((string)((Control)sender).Tag);
        }
    }
}
