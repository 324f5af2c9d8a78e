using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Text field: an MxTextBox inside a line_1px frame that turns them_main while it has the
    /// focus. InputType limits what is typed or keyed in: Number takes digits only, Decimal an
    /// amount (digits, one point, at most two decimals). Text set from code is taken as it is.
    /// Every change of the text goes to TextChangeListener.
    /// </summary>
    public partial class EditText : UserControl
    {
        public enum InputTypeEnum
        {
            Normal = 0,
            Number = 1,
            Decimal = 2
        }

        public delegate void TextChangeDelegate(string text);

        private bool isDrawBorder = true;

        private bool isLeftToTop;

        // -1 until centerToVertical is called; till then the box is centred within Padding.
        private int boxTop = -1;

        private int boxBottom;

        public EditText()
        {
            InitializeComponent();
            this.Font = MxFont.Default.font_10px;
            this.ForeColor = MxColor.Default.text_1;
            this.textBox.TextChanged += textBox_TextChanged;
            this.textBox.KeyPress += textBox_KeyPress;
            this.textBox.GotFocus += textBox_GotFocus;
            this.textBox.LostFocus += (sender, e) => Invalidate();
        }

        public object Data { get; set; }

        /// <summary>
        /// Called with this EditText as sender when its box gets the focus. A settable member, so
        /// designers can write GotFocus = null before adding their handler.
        /// </summary>
        public new EventHandler GotFocus { get; set; }

        public TextChangeDelegate TextChangeListener { get; set; }

        public InputTypeEnum InputType { get; set; }

        /// <summary>
        /// Selects the whole text whenever the box gets the focus.
        /// </summary>
        public bool IsFocusSelect { get; set; }

        public bool IsReport { get; set; }

        public TextBox TextBox
        {
            get { return textBox; }
        }

        public string HintText
        {
            get { return textBox.HintText; }
            set { textBox.HintText = value; textBox.Invalidate(); }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textBox.TextAlign; }
            set { textBox.TextAlign = value; }
        }

        public bool IsDrawBorder
        {
            get { return isDrawBorder; }
            set { isDrawBorder = value; Invalidate(); }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        /// <summary>
        /// Centres the box vertically between top pixels from the top edge and bottom pixels from
        /// the bottom edge.
        /// </summary>
        public void centerToVertical(int top, int bottom)
        {
            boxTop = top;
            boxBottom = bottom;
            isLeftToTop = false;
            layoutBox();
        }

        /// <summary>
        /// Lets the box fill the frame inside Padding from the top left, for several lines of text.
        /// </summary>
        public void leftToTop()
        {
            isLeftToTop = true;
            textBox.IsCenterToVertical = false;
            layoutBox();
        }

        public void Multiline()
        {
            textBox.Multiline = true;
            textBox.WordWrap = true;
            layoutBox();
        }

        public void requestFocus()
        {
            textBox.Select();
            textBox.Focus();
        }

        /// <summary>
        /// Puts the caret after the last character; with takeFocus the box takes the focus too.
        /// </summary>
        public void selectToEnd(bool takeFocus = true)
        {
            if (takeFocus)
            {
                requestFocus();
            }
            textBox.Select(textBox.TextLength, 0);
        }

        /// <summary>
        /// Keys s in as if typed: it replaces the selection, unless the result breaks InputType or
        /// MaxLength.
        /// </summary>
        internal void input(string s)
        {
            int start = textBox.SelectionStart;
            string text = textBox.Text.Substring(0, start) + s + textBox.Text.Substring(start + textBox.SelectionLength);
            if (accepts(text))
            {
                replace(text, start + s.Length);
            }
        }

        /// <summary>
        /// Deletes the selection, or else the character before the caret.
        /// </summary>
        internal void backspace()
        {
            int start = textBox.SelectionStart;
            int length = textBox.SelectionLength;
            if (length == 0 && start > 0)
            {
                start--;
                length = 1;
            }
            replace(textBox.Text.Remove(start, length), start);
        }

        private void replace(string text, int caret)
        {
            textBox.Text = text;
            textBox.Select(caret, 0);
        }

        private bool accepts(string text)
        {
            if (textBox.MaxLength > 0 && text.Length > textBox.MaxLength)
            {
                return false;
            }
            int points = 0;
            int decimals = 0;
            foreach (char c in text)
            {
                bool digit = c >= '0' && c <= '9';
                switch (InputType)
                {
                    case InputTypeEnum.Number:
                        if (!digit)
                        {
                            return false;
                        }
                        break;
                    case InputTypeEnum.Decimal:
                        if (c == '.')
                        {
                            points++;
                        }
                        else if (!digit)
                        {
                            return false;
                        }
                        else if (points > 0)
                        {
                            decimals++;
                        }
                        if (points > 1 || decimals > 2)
                        {
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            int start = textBox.SelectionStart;
            string text = textBox.Text.Substring(0, start) + e.KeyChar + textBox.Text.Substring(start + textBox.SelectionLength);
            e.Handled = !accepts(text);
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            TextChangeListener?.Invoke(textBox.Text);
        }

        private void textBox_GotFocus(object sender, EventArgs e)
        {
            if (IsFocusSelect)
            {
                textBox.SelectAll();
            }
            Invalidate();
            GotFocus?.Invoke(this, e);
        }

        private void layoutBox()
        {
            Padding p = Padding;
            int width = Math.Max(0, Width - p.Horizontal);
            if (isLeftToTop)
            {
                textBox.SetBounds(p.Left, p.Top, width, Math.Max(0, Height - p.Vertical));
                return;
            }
            int top = boxTop < 0 ? p.Top : boxTop;
            int bottom = boxTop < 0 ? p.Bottom : boxBottom;
            int height = textBox.Multiline ? Math.Max(0, Height - top - bottom) : textBox.PreferredHeight;
            textBox.SetBounds(p.Left, top + (Height - top - bottom - height) / 2, width, height);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            layoutBox();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // A text box can't be transparent; it then keeps its own colour.
            if (BackColor.A == 255)
            {
                textBox.BackColor = BackColor;
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            textBox.ForeColor = ForeColor;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            textBox.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isDrawBorder)
            {
                using (Pen pen = new Pen(textBox.Focused ? MxColor.Default.them_main : MxColor.Default.line_1px))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
