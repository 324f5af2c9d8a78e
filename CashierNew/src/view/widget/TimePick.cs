/*
 * A small hour-or-minute entry made of a left arrow, a two-character numeric EditText and a right
 * arrow. Typed text is checked in the EditText's TextChangeListener. Text that does not parse is
 * cleared, and out-of-range values wrap: above the maximum to "00", below zero to the maximum. The
 * arrows parse the current text, step it by one and zero-pad it, but do no range check themselves.
 * Time reads the text zero-padded to two characters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    public class TimePick : UserControl
    {
        // 类型：小时，分钟
        public enum ChooseType
        { 
            Hour=0,
            Minute=1
        }
        /// <summary>
        /// Holds Hour, the enum's zero value, until Type is set.
        /// </summary>
        private ChooseType type;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox btnMinus;
        private EditText etTime;
        private System.Windows.Forms.PictureBox btnAdd;

        public ChooseType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public string Time
        {
            get
            {
                // Reading Time writes the padding back into the field: "7" becomes "07" and empty
                // text becomes "00".
                while (this.etTime.Text.Length < 2)
                {
                    this.etTime.Text = "0" + this.etTime.Text;
                }
                return this.etTime.Text;
            }
            set
            {
                this.etTime.Text = value;
            }
        }
        public TimePick()
        {
            InitializeComponent();
            etTime.Font = MxFont.Default.font_10px;
            etTime.ForeColor = MxColor.Default.text_1;
            etTime.TextChangeListener = delegate(String s)
            {
                if (String.IsNullOrEmpty(s))
                {
                    return;
                }

                int value = 0;
                try
                {
                    value = int.Parse(s);
                }
                catch
                {
                    this.etTime.Text = "";
                    return;
                }

                // The limits come from Type. For Minute, "75" is replaced with "00"; for Hour,
                // "-1" is replaced with "23".
                switch (type)
                {
                    case ChooseType.Hour: // 小时校正
                        if (value > 23)
                        {
                            this.etTime.Text = "00";
                        }
                        if (value < 0)
                        {
                            this.etTime.Text = "23";
                        }
                        break;
                    case ChooseType.Minute: // 分钟校正
                        if (value > 59)
                        {
                            this.etTime.Text = "00";
                        }
                        if (value < 0)
                        {
                            this.etTime.Text = "59";
                        }
                        break;
                }
            };
            this.btnAdd.Click += delegate(Object sender, EventArgs e)
            {
                int m = 0;
                try
                {
                    // Text that does not parse leaves m at 0, so the step starts from zero.
                    m = int.Parse(this.etTime.Text);
                }
                catch
                {
                }
                m++;
                // Only results from 0 to 9 get a leading zero: "09" steps to "10", and "05" steps
                // to "06".
                if (m < 10 && m >= 0)
                {
                    this.etTime.Text = "0" + m.ToString();
                }
                else
                {
                    this.etTime.Text = m.ToString();
                }

            };
            this.btnMinus.Click += delegate(Object sender, EventArgs e)
            {
                int m = 0;
                try
                {
                    m = int.Parse(this.etTime.Text);
                }
                catch
                {
                }
                m--;
                // Stepping down from "00" gives -1, which is written as "-1" with no padding. The
                // only code here that maps a negative value to the maximum is the text change
                // listener.
                if (m < 10 && m >= 0)
                {
                    this.etTime.Text = "0" + m.ToString();
                }
                else
                {
                    this.etTime.Text = m.ToString();
                }

            };

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// All three parts are docked left. The one added last, btnMinus, takes the leftmost slot,
        /// so the order reads minus, field, plus. Their widths of 20 + 35 + 20 fill the 75-pixel
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMinus = new System.Windows.Forms.PictureBox();
            this.btnAdd = new System.Windows.Forms.PictureBox();
            this.etTime = new EditText();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMinus
            // 
            this.btnMinus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMinus.Image = CashierNew.Properties.Resources.left_arrows_gray_icon;
            this.btnMinus.Location = new System.Drawing.Point(0, 0);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(20, 25);
            this.btnMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnMinus.TabIndex = 0;
            this.btnMinus.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.Image = CashierNew.Properties.Resources.right_arrows_gray_icon;
            this.btnAdd.Location = new System.Drawing.Point(55, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(20, 25);
            this.btnAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAdd.TabIndex = 2;
            this.btnAdd.TabStop = false;
            // 
            // etTime
            // 
            this.etTime.Data = null;
            this.etTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.etTime.GotFocus = null;
            this.etTime.HintText = null;
            this.etTime.InputType = EditText.InputTypeEnum.Number;
            this.etTime.IsDrawBorder = true;
            this.etTime.Location = new System.Drawing.Point(20, 0);
            this.etTime.Margin = new System.Windows.Forms.Padding(0);
            this.etTime.MaxLength = 2;
            this.etTime.Name = "etTime";
            this.etTime.Padding = new System.Windows.Forms.Padding(3);
            this.etTime.Size = new System.Drawing.Size(35, 25);
            this.etTime.TabIndex = 1;
            this.etTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etTime.TextChangeListener = null;
            // 
            // TimePick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.etTime);
            this.Controls.Add(this.btnMinus);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TimePick";
            this.Size = new System.Drawing.Size(75, 25);
            ((System.ComponentModel.ISupportInitialize)(this.btnMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
