/*
 * A pill-shaped filled tab button whose checked state shows in its fill and text color: them_main
 * with white text when checked, them_4 with text_1 otherwise. It shares the single-choice group
 * logic of the other tab buttons. It checks itself, unchecks the rest of its parent TabGroup's
 * TabList and calls onCheckListener when it is in that list. A border is drawn only while the
 * button has focus. Hovering turns the text white until the pointer leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CashierNew;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    public class TabMxButton : MxButton
    {
        private System.ComponentModel.IContainer components;

        public TabMxButton()
        {
            InitializeComponent();
            this.Radius = 32;
            this.ForeColor = MxColor.Default.text_1;
            this.BaseColor = MxColor.Default.them_4;
            this.DownBaseColor = MxColor.Default.them_3;
            this.MouseBaseColor = MxColor.Default.them_main;
            this.GlowColor = MxColor.Default.them_4;
            this.PressForeColor = MxColor.Default.color_white;

            this.IsDrawBorder = false;
            this.FadeGlow = false;
            
            this.Click += tabClick;
            // The border starts off, so these two handlers are what show and hide the focus
            // outline.
            this.GotFocus += (sender, e) =>
            {
                this.BorderColor = MxColor.Default.text_edit;
                this.IsDrawBorder = true;
            };
            this.LostFocus += (sender, e) =>
            {
                this.BorderColor = Color.Transparent;
                this.IsDrawBorder = false;
            };
        }

        private bool check = false;

        private void tabClick(Object sender, EventArgs e)
        {
            // The button is checked regardless of parent; the listener fires only if this button
            // is found in parent.TabList.
            Check = true;
            if (this.parent != null)
            {
                bool isInGroup = false;
                foreach (TabMxButton t in this.parent.TabList)
                {
                    if (t != this)
                    {
                        t.Check = false;
                    }
                    else
                    {
                        isInGroup = true;
                    }
                }
                if (isInGroup)
                {
                    // do callback
                    if (this.parent.onCheckListener != null)
                    {
                        this.parent.onCheckListener(this);
                    }
                }
            }
        }

        //请注意修饰符是 public
        public void PerformClick()
        {
            // Raises Click through OnClick, so code can select the tab with the same unchecking
            // and callback as a user click.
            OnClick(EventArgs.Empty);
        }

        public TabGroup parent { get; set; }

        public bool Check
        {
            get
            {
                return this.check;
            }
            set
            {
                this.check = value;
                this.ForeColor = this.check ? MxColor.Default.color_white : MxColor.Default.text_1;
                this.BaseColor = this.check ? MxColor.Default.them_main : MxColor.Default.them_4;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Restores the text color from the check state, so a checked tab keeps white text and
            // an unchecked one returns to text_1.
            this.ForeColor = this.check ? MxColor.Default.color_white : MxColor.Default.text_1;
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.ForeColor = MxColor.Default.color_white;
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
