/*
 * A bordered button with a transparent background that acts as one option in a single-choice
 * group. Clicking it checks it and unchecks every other button in its parent TabGroup's TabList.
 * When it is found in that list, it also passes itself to the group's onCheckListener. The checked
 * state shows only as the border color, and PerformClick lets code select the button through the
 * same Click path.
 */
using System;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    public class TabButtonPayType : MxButton
    {
        private System.ComponentModel.IContainer components;

        public TabButtonPayType()
        {
            InitializeComponent();
            this.Radius = 4;
            this.BorderColor = MxColor.Default.line_1px;
            this.ForeColor = MxColor.Default.text_1;
            this.BaseColor = System.Drawing.Color.Transparent;
            this.DownBaseColor = System.Drawing.Color.Transparent;
            this.MouseBaseColor = System.Drawing.Color.Transparent;
            this.GlowColor = MxColor.Default.them_2;
            this.PressForeColor = MxColor.Default.them_main;

            this.IsDrawBorder = true;
            this.FadeGlow = true;
            this.Click += tabClick;
        }

        private bool check = false;

        private void tabClick(Object sender, EventArgs e)
        {
            // The button is checked even when parent is null or it is missing from the group list;
            // only the callback depends on membership.
            Check = true;
            if (this.parent != null)
            {
                bool isInGroup = false;
                foreach (TabButtonPayType t in this.parent.TabList)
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
                // A button whose parent is set but which is not in TabList stays checked without
                // notifying the group.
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
            // Calls OnClick directly, which raises Click and so runs tabClick just as a user click
            // would.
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
                this.BorderColor = this.check ? MxColor.Default.them_main : MxColor.Default.line_1px;
            }
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // Sets the text to text_1 after the base handler runs, so the text ends as text_1
            // whatever the base handler set on press or release.
            this.ForeColor = MxColor.Default.text_1;
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            this.ForeColor = MxColor.Default.text_1;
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
