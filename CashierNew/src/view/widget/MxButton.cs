/*
 * A skinned button that takes its look from a named preset and adds a repeat-click guard, a
 * pressed text colour and a focus border. initStyle writes the base control's radius, colour,
 * border and glow settings for the chosen ButtonType and remembers that type. The focus handlers
 * read it back, drawing a border on focus and re-running initStyle on focus loss. Mouse down and
 * mouse up share temForeColor to show PressForeColor only while the button is held. Clicks,
 * including PerformClick, pass through OnClick, where IsLimit and clickTime decide whether the
 * base click runs, and Enter is swallowed by ProcessCmdKey.
 */
using CashierNew.Properties;
using CCWin.SkinClass;
using CommonLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CashierNew.application.view.widget
{
    public class MxButton : CCWin.SkinControl.SkinButton
    {
        /// <summary>
        /// Text colour saved on mouse down and written back on mouse up; it is only read or written
        /// while PressForeColor is non-empty.
        /// </summary>
        private Color temForeColor;

        private bool isLimit;

        /// <summary>
        /// Starts at 0, so the first limited click is accepted; only OnClick updates it.
        /// </summary>
        private long clickTime;

        /// <summary>
        /// Last preset passed to initStyle; until initStyle is called it holds the enum's zero
        /// value, which the focus handlers still compare against raduis4_fill.
        /// </summary>
        private ButtonType type;

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose; nothing is added to it in this
        /// class.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Reads and writes the Selectable control style directly; the focus handlers test it, so a
        /// button left at the constructor's false never shows the focus border even when it does
        /// receive focus.
        /// </summary>
        public bool Selectable
        {
            get
            {
                return GetStyle(ControlStyles.Selectable);
            }
            set
            {
                SetStyle(ControlStyles.Selectable, value);
            }
        }

        /// <summary>
        /// Color.Empty until a preset or caller sets it; the mouse handlers test IsEmpty to decide
        /// whether to swap colours, so once any preset sets it, a later preset such as raduis4_fill
        /// that sets none still swaps to it.
        /// </summary>
        public Color PressForeColor
        {
            get;
            set;
        }

        /// <summary>
        /// Switches the guard in OnClick on or off; clickTime is not reset here, so turning the
        /// limit off and on again keeps the old timestamp.
        /// </summary>
        public bool IsLimit
        {
            get
            {
                return this.isLimit;
            }
            set
            {
                this.isLimit = value;
            }
        }

        /// <summary>
        /// initStyle is not called here, so type stays at its zero value until a caller picks a
        /// preset; the font_10px set below is replaced only by label_black_click and the two link
        /// presets.
        /// </summary>
        public MxButton()
        {
            this.InitializeComponent();
            this.BackColor = Color.Transparent;
            base.RoundStyle = RoundStyle.All;
            this.Font = Properties.MxFont.Default.font_10px;
            base.IsDrawGlass = false;
            // Buttons start unselectable, so the focus handlers below do nothing until Selectable
            // is set true.
            base.SetStyle(ControlStyles.Selectable, false);
            // Wired once for the button's life; they run on every focus change but act only when
            // Selectable is true and the preset is not raduis4_fill.
            this.GotFocus += new EventHandler(MxButton_GotFocus);
            this.LostFocus += new EventHandler(MxButton_LostFocus);
        }

        private void MxButton_LostFocus(object sender, EventArgs e)
        {
            // Leaving focus re-applies the current preset, which clears the focus border set in
            // MxButton_GotFocus.
            if (this.Selectable && this.type != ButtonType.raduis4_fill)
            {
                // initStyle resets IsDrawBorder for every preset it handles, but BorderColor only
                // for presets that set one, so fill presets keep text_edit as a border colour that
                // is no longer drawn.
                this.initStyle(this.type);
            }
        }

        private void MxButton_GotFocus(object sender, EventArgs e)
        {
            // Same guard as the LostFocus handler, so every border drawn here is matched by a
            // reset when focus leaves.
            if (this.Selectable && this.type != ButtonType.raduis4_fill)
            {
                // Focus shows a text_edit-coloured border; the switch that follows only returns
                // early and changes nothing more.
                base.BorderColor = Properties.MxColor.Default.text_edit;
                base.IsDrawBorder = true;
                switch (this.type)
                {
                    case ButtonType.raduis4_fill:
                    case ButtonType.raduis4_fill_them2:
                    case ButtonType.raduis4_fill_green:
                    case ButtonType.raduis32_fill_green:
                    case ButtonType.raduis4_line_gray:
                    case ButtonType.raduis4_line_them:
                    case ButtonType.raduis32_fill:
                    case ButtonType.raduis32_fill_them2:
                    case ButtonType.raduis32_line_gray:
                    case ButtonType.raduis32_line_them:
                    case ButtonType.menu:
                    case ButtonType.menu2:
                    case ButtonType.label_black_click:
                    case ButtonType.transparent_none:
                    case ButtonType.transparent_them_font:
                    case ButtonType.raduis4_fill_them2_line_gray:
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// With IsLimit on, a click less than 3000 ms after the last accepted click is dropped and
        /// a toast is shown; the timestamp only moves on accepted clicks.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (this.IsLimit)
            {
                // Example: with clickTime 10000, a click at 12500 gives 2500, below 3000, and
                // shows the toast; a click at 13000 gives exactly 3000, which is not below, so it
                // is accepted and clickTime becomes 13000.
                if (DateTimeUtil.getTimestamp() - this.clickTime < 3000L)
                {
                    // The base OnClick is skipped entirely, so Click subscribers see nothing for
                    // this press.
                    CashierNew.application.app.manage.DialogManage.getInstance().showToast("操作太频繁，请稍后再试");
                }
                else
                {
                    // The timestamp is read again rather than reused, so the stored value can be
                    // slightly later than the one just compared.
                    this.clickTime = DateTimeUtil.getTimestamp();
                    base.OnClick(e);
                }
            }
            else
            {
                // Without the limit every click goes straight to the base, and clickTime is left
                // unchanged.
                base.OnClick(e);
            }
        }

        /// <summary>
        /// Hides the base PerformClick, so a click made in code also passes through the
        /// repeat-click guard.
        /// </summary>
        public void PerformClick()
        {
            // Passes null as the event arguments, so whatever OnClick and the base handling hand
            // on for this click carries null instead of an EventArgs.
            this.OnClick(null);
        }

        /// <summary>
        /// Stores the preset so the focus handlers can restore it; any property a preset leaves
        /// unset keeps its earlier value.
        /// </summary>
        public void initStyle(ButtonType style)
        {
            // Stored before the switch, so even a value the switch does not handle is remembered
            // and later re-applied by the LostFocus handler, where it changes nothing.
            this.type = style;
            switch (style)
            {
                // This preset sets no PressForeColor, so whether pressing swaps the text colour
                // depends on what an earlier preset or caller left.
                case ButtonType.raduis4_fill:
                    base.Radius = 4;
                    this.ForeColor = Properties.MxColor.Default.color_white;
                    base.BaseColor = Properties.MxColor.Default.them_main;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Properties.MxColor.Default.them_2;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis4_fill_them2:
                    base.Radius = 4;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Properties.MxColor.Default.them_4;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Properties.MxColor.Default.them_4;
                    base.GlowColor = Properties.MxColor.Default.them_4;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis4_fill_green:
                    base.Radius = 4;
                    this.ForeColor = Properties.MxColor.Default.color_white;
                    base.BaseColor = Properties.MxColor.Default.text_greed;
                    base.DownBaseColor = Properties.MxColor.Default.text_green3;
                    base.MouseBaseColor = Properties.MxColor.Default.text_green2;
                    base.GlowColor = Properties.MxColor.Default.text_greed;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis32_fill_green:
                    // Fixed at 32, unlike raduis32_fill, where Radius also follows Height.
                    base.Radius = 32;
                    this.ForeColor = Properties.MxColor.Default.color_white;
                    base.BaseColor = Properties.MxColor.Default.text_greed;
                    base.DownBaseColor = Properties.MxColor.Default.text_green3;
                    base.MouseBaseColor = Properties.MxColor.Default.text_green2;
                    base.GlowColor = Properties.MxColor.Default.text_greed;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis4_line_gray:
                    base.Radius = 4;
                    base.BorderColor = Properties.MxColor.Default.line_1px;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = true;
                    base.FadeGlow = true;
                    break;
                case ButtonType.raduis4_line_them:
                    base.Radius = 4;
                    base.BorderColor = Properties.MxColor.Default.them_2;
                    this.ForeColor = Properties.MxColor.Default.them_2;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = true;
                    base.FadeGlow = true;
                    break;
                case ButtonType.raduis32_fill:
                    // Radius is at least 32 and grows with Height, e.g. Height 40 gives 40 and
                    // Height 24 gives 32.
                    base.Radius = ((base.Height < 32) ? 32 : base.Height);
                    this.ForeColor = Properties.MxColor.Default.color_white;
                    base.BaseColor = Properties.MxColor.Default.them_main;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Properties.MxColor.Default.them_2;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis32_fill_them2:
                    // Same Height rule as raduis32_fill: Height 50 gives Radius 50, Height 20
                    // gives 32.
                    base.Radius = ((base.Height < 32) ? 32 : base.Height);
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Properties.MxColor.Default.them_4;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Properties.MxColor.Default.them_4;
                    base.GlowColor = Properties.MxColor.Default.them_4;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis32_line_gray:
                    base.Radius = ((base.Height < 32) ? 32 : base.Height);
                    base.BorderColor = Properties.MxColor.Default.line_1px;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    // No glow here, unlike raduis4_line_gray, which glows with them_2 and fades
                    // it.
                    base.GlowColor = Color.Transparent;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = true;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis32_line_them:
                    base.Radius = ((base.Height < 32) ? 32 : base.Height);
                    base.BorderColor = Properties.MxColor.Default.them_2;
                    this.ForeColor = Properties.MxColor.Default.them_2;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Color.Transparent;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = true;
                    base.FadeGlow = false;
                    break;
                case ButtonType.menu:
                    base.Radius = 4;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.FadeGlow = true;
                    base.IsDrawBorder = false;
                    // Image aligned left and text right, with 5 px of left padding and 10 px of
                    // right padding keeping both off the edges.
                    base.Padding = new Padding(5, 0, 10, 0);
                    base.ImageAlign = ContentAlignment.MiddleLeft;
                    this.TextAlign = ContentAlignment.MiddleRight;
                    break;
                case ButtonType.menu2:
                    base.Radius = 4;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.FadeGlow = true;
                    base.IsDrawBorder = false;
                    base.ImageAlign = ContentAlignment.MiddleLeft;
                    this.TextAlign = ContentAlignment.MiddleCenter;
                    // Differs from menu only in centred text and a wider 20 px left padding.
                    base.Padding = new Padding(20, 0, 10, 0);
                    break;
                case ButtonType.label_black_click:
                    // One of the few presets that change Font; moving from it to a preset that
                    // sets no font keeps font_8px.
                    this.Font = Properties.MxFont.Default.font_8px;
                    base.Radius = 4;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.FadeGlow = true;
                    base.IsDrawBorder = false;
                    break;
                case ButtonType.transparent_none:
                    // All four background colours are transparent and Radius is 0, so hover and
                    // press draw no visible change.
                    base.Radius = 0;
                    this.ForeColor = Properties.MxColor.Default.text_1;
                    base.BaseColor = Color.Transparent;
                    base.DownBaseColor = Color.Transparent;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Color.Transparent;
                    base.FadeGlow = false;
                    base.IsDrawBorder = false;
                    break;
                case ButtonType.transparent_them_font:
                    // Radius follows Height only at the moment the style is applied; a later
                    // resize does not change it.
                    base.Radius = base.Height;
                    this.ForeColor = Properties.MxColor.Default.them_main;
                    // Uses Color.White rather than the palette's color_white used by the other
                    // presets.
                    this.PressForeColor = Color.White;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Color.Transparent;
                    base.GlowColor = Properties.MxColor.Default.them_2;
                    base.BaseColor = Color.Transparent;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
                case ButtonType.raduis4_fill_them2_line_gray:
                    base.Radius = 4;
                    base.BorderColor = Properties.MxColor.Default.line_1px;
                    this.ForeColor = Properties.MxColor.Default.them_main;
                    base.BaseColor = Properties.MxColor.Default.them_4;
                    base.DownBaseColor = Properties.MxColor.Default.them_3;
                    base.MouseBaseColor = Properties.MxColor.Default.them_4;
                    base.GlowColor = Properties.MxColor.Default.them_4;
                    this.PressForeColor = Properties.MxColor.Default.color_white;
                    base.IsDrawBorder = true;
                    base.FadeGlow = false;
                    break;
                case ButtonType.MxButtonLinkBlueStrong:
                case ButtonType.MxButtonLinkGray:
                    // Text-only link look: bold them_main text, or plain text_2 text for the gray one.
                    bool strong = style == ButtonType.MxButtonLinkBlueStrong;
                    base.Radius = 0;
                    this.ForeColor = strong ? Properties.MxColor.Default.them_main : Properties.MxColor.Default.text_2;
                    this.Font = strong ? Properties.MxFont.Default.font_10px_bold : Properties.MxFont.Default.font_10px;
                    // One chained assignment gives each of the four base colours Transparent, so
                    // the link presets draw no background in any state.
                    base.BaseColor = base.DownBaseColor = base.MouseBaseColor = base.GlowColor = Color.Transparent;
                    base.IsDrawBorder = false;
                    base.FadeGlow = false;
                    break;
            }
        }

        /// <summary>
        /// Restores the colour saved on mouse down; when PressForeColor is empty nothing was saved
        /// and nothing is restored.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (!this.PressForeColor.IsEmpty)
            {
                // Writes back the colour captured at the latest mouse down that found
                // PressForeColor set.
                this.ForeColor = this.temForeColor;
            }
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// PressForeColor holds until mouse up; presets without one never swap the text colour.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (!this.PressForeColor.IsEmpty)
            {
                // Captured before the swap so mouse up can restore it; a mouse down with no
                // matching mouse up leaves PressForeColor showing.
                this.temForeColor = this.ForeColor;
                this.ForeColor = this.PressForeColor;
            }
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// Enter is consumed, so it never reaches the form's default button or a click.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Returning true marks Enter as handled, so the base gets no chance to process it;
                // every other key goes on to the base.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // The constructor always runs InitializeComponent, so components is set for any button
            // built through it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the component container only; all visual setup lives in the constructor and
        /// initStyle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
