/*
 * A skinned button that keeps a selected flag and a hover-or-focus flag and recolours itself
 * through showStyle whenever either flag changes. A click flips the selection. Mouse enter and
 * leave, and focus gained and lost, set or clear the hover flag. showStyle maps the button type
 * and the two flags to border, fill and text colours. The Return key is swallowed before the base
 * button sees it, and data carries a payload for callers.
 */
using CCWin.SkinControl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    public class ToggleButton : SkinButton
    {
        public const int TRADE_FILTER_PAY_TYPE = 1;

        public const int TRADE_FILTER_OTHER_TYPE = 2;

        /// <summary>
        /// The button never reads this payload; callers attach and read it.
        /// </summary>
        public object data;

        private object getData { set { data = value; }get { return data; } }
        private bool isSelect;
        /// <summary>
        /// Setting IsSelect changes only the flag, so the colours stay as they are until the next
        /// event; setSelect updates the flag and recolours at once.
        /// </summary>
        public bool IsSelect
        {
            set { isSelect = value; }
            get { return isSelect; }
        }

        /// <summary>
        /// Shared by hover and focus, so leaving with the mouse clears it even while the button
        /// still has focus, and losing focus clears it while the pointer is still over the button.
        /// </summary>
        private bool isInside;


        //type 1 支付列表 2 其他界面
        private int type = TRADE_FILTER_OTHER_TYPE;
        /// <summary>
        /// This constructor skips the styling and the focus handlers, leaving type as
        /// TRADE_FILTER_OTHER_TYPE with the base button's default look.
        /// </summary>
        public ToggleButton()
        {
            InitializeComponent();
        }
        public ToggleButton(int type)
        {
            this.type = type;
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
            base.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            base.Font = MxFont.Default.font_10px;
            base.IsDrawGlass = false;
            // The button starts out not selectable, so clicking it does not take focus; the
            // Selectable property can turn this back on.
            base.SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
            base.Radius = 4;
            base.BorderColor = MxColor.Default.line_1px;
            base.ForeColor = MxColor.Default.text_1;
            base.BaseColor = Color.Transparent;
            base.DownBaseColor = Color.Transparent;
            base.MouseBaseColor = Color.Transparent;
            base.GlowColor = MxColor.Default.them_2;
            base.IsDrawBorder = true;
            base.FadeGlow = false;
            base.MinimumSize = new Size(74, 32);
            base.Margin = new Padding(0,5,5,0);

            // Applies the colours for the unselected, not-hovered state before any event arrives.
            this.showStyle();

            this.GotFocus += (object sender, EventArgs e) =>
            {
                isInside = true;
                this.showStyle();
            };

            this.LostFocus += (object sender, EventArgs e) =>
            {
                isInside = false;
                this.showStyle();
            };
        }


        public bool Selectable
        {
            set
            {
                base.SetStyle(System.Windows.Forms.ControlStyles.Selectable, value);
            }
            get
            {
                return base.GetStyle(ControlStyles.Selectable);
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            // The flag flips before base.OnClick, so Click handlers already see the new IsSelect
            // value.
            isSelect = !isSelect;
            this.showStyle();
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs mevent)
        {
            isInside = true;
            this.showStyle();
            base.OnMouseEnter(mevent);
        }

        protected override void OnMouseLeave(EventArgs mevent)
        {
            isInside = false;
            this.showStyle();
            base.OnMouseLeave(mevent);
        }


        private void showStyle()
        {
            switch (type)
            {
                case TRADE_FILTER_PAY_TYPE:
                    base.IsDrawBorder = false;
                    // For the pay type, a selected or hovered button looks the same: filled with
                    // them_2 and showing white text, with no border.
                    if (this.IsSelect || isInside)
                    {
                        base.MouseBaseColor = MxColor.Default.them_2;
                        this.ForeColor = MxColor.Default.color_white;
                        base.BaseColor = MxColor.Default.them_2;
                    }
                    else {
                        base.MouseBaseColor = Color.Transparent;
                        this.ForeColor = MxColor.Default.them_2;
                        base.BaseColor = MxColor.Default.color_white;
                    }
                    break;
                case TRADE_FILTER_OTHER_TYPE:
                    // For the other type, a selected button is filled with no border. An
                    // unselected button has a transparent fill and a border, and its border and
                    // text turn them_2 while hovered.
                    if (this.IsSelect)
                    {
                        base.IsDrawBorder = false;
                        this.ForeColor = MxColor.Default.color_white;
                        base.BaseColor = MxColor.Default.them_2;
                        base.MouseBaseColor = MxColor.Default.them_2;
                    }
                    else
                    {
                        base.IsDrawBorder = true;
                        base.BaseColor = Color.Transparent;
                        base.MouseBaseColor = Color.Transparent;
                        if (isInside)
                        {
                            base.BorderColor = MxColor.Default.them_2;
                            this.ForeColor = MxColor.Default.them_2;
                        } else {
                            base.BorderColor = MxColor.Default.line_1px;
                            this.ForeColor = MxColor.Default.text_1;
                        }
                    }
                    break;
            }
        }

        public void setSelect(bool isSelect) {
            this.isSelect = isSelect;
            this.showStyle();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:

                    // Returning true marks Return as handled, so pressing Enter never activates or
                    // clicks this button.
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private IContainer components;
    }
}
