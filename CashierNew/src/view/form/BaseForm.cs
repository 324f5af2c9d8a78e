using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// Base of every window and page. A window (FormMain, FormChild, FormLogin ...) is borderless and
    /// moved by its title; a page (ChildXxx) is shown inside the childContainer of its window.
    /// Keys pressed on the controls bound by addPressEvent reach PressEvent, or ConbindPressEvent
    /// when Ctrl, Alt or Shift is held.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// 子页面的容器(窗口才有)
        /// </summary>
        protected internal Control childContainer;

        /// <summary>
        /// 当前显示在容器中的子页面
        /// </summary>
        protected internal BaseForm currChildForm;

        /// <summary>
        /// 保持窗口置顶,弹出模态框前需停止
        /// </summary>
        public Timer topTimer;

        /// <summary>
        /// 页面标题,由承载它的窗口显示
        /// </summary>
        public string Title { get; set; }

        private Point dragPoint;

        private bool isInView;

        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.White;
            topTimer = new Timer();
            topTimer.Interval = 1000;
            topTimer.Tick += delegate
            {
                if (Visible && TopLevel)
                {
                    TopMost = true;
                }
            };
            Shown += delegate { topTimer.Start(); };
            Activated += delegate { topTimer.Start(); };
            // Each time the window or page comes into view its data is loaded again, once.
            VisibleChanged += delegate
            {
                if (Visible && !isInView)
                {
                    isInView = true;
                    initData();
                }
                else if (!Visible)
                {
                    isInView = false;
                    // A hidden window hides its page too (under Mono the page is not told).
                    if (currChildForm != null)
                    {
                        currChildForm.isInView = false;
                    }
                }
            };
            KeyDown += onKeyDown;
        }

        protected virtual void initUI()
        {
            addPressEvent(Controls);
        }

        protected virtual void initData()
        {
        }

        public virtual void initTitle(string title)
        {
            Title = title;
        }

        public virtual void PressEvent(Keys keycode)
        {
        }

        public virtual void ConbindPressEvent(Keys conbind, Keys keycode)
        {
        }

        /// <summary>
        /// 窗口隐藏,子页面关闭
        /// </summary>
        public virtual void close()
        {
            if (TopLevel)
            {
                Hide();
            }
            else
            {
                Dispose();
            }
        }

        public void addPressEvent(Control.ControlCollection controls)
        {
            bindKeyDown(controls, onKeyDown);
        }

        /// <summary>
        /// Binds the handler to the KeyDown of every control in the collection and below, once.
        /// </summary>
        public static void bindKeyDown(Control.ControlCollection controls, KeyEventHandler handler)
        {
            foreach (Control control in controls)
            {
                control.KeyDown -= handler;
                control.KeyDown += handler;
                bindKeyDown(control.Controls, handler);
            }
        }

        private void onKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.None)
            {
                ConbindPressEvent(e.Modifiers, e.KeyCode);
            }
            else
            {
                PressEvent(e.KeyCode);
            }
        }

        /// <summary>
        /// Tab never reaches KeyDown, so Ctrl+Tab is taken here, by the window: a page hands it on
        /// to the window that hosts it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Tab) && (TopLevel || Parent == null))
            {
                ConbindPressEvent(Keys.Control, Keys.Tab);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Drags the window while the left button is held on the title.
        /// </summary>
        protected virtual void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Control form = TopLevelControl ?? this;
                form.Location = new Point(form.Location.X + e.X - dragPoint.X, form.Location.Y + e.Y - dragPoint.Y);
            }
            else
            {
                dragPoint = e.Location;
            }
        }
    }
}
