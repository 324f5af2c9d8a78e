using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// 悬浮窗:常驻置顶的小窗口,显示当前金额、待处理订单数和当前会员。可拖动,位置保存在
    /// supend_location_setting;单击打开快捷菜单,菜单开着时再点一下关闭它。
    /// </summary>
    public partial class WindowSuspend : Form
    {
        /// <summary>
        /// A press that moves the window less than this is a click.
        /// </summary>
        private const int DRAG_SIZE = 4;

        /// <summary>
        /// A click this soon (ms) after the menu hid is the click that hid it: it closes the menu
        /// instead of opening it again.
        /// </summary>
        private const int MENU_TOGGLE_TIME = 300;

        private Point downPoint;

        private bool isDragging;

        public WindowSuspend()
        {
            InitializeComponent();
            foreach (Control control in Controls)
            {
                control.MouseDown += onMouseDown;
                control.MouseMove += onMouseMove;
                control.MouseUp += onMouseUp;
            }
            MouseDown += onMouseDown;
            MouseMove += onMouseMove;
            MouseUp += onMouseUp;
            setAmount("");
            setOrderCount(FormMain.temOrderCount);
            refreshMemberInfo();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Opens where it was last left (inside the screen), or at the right edge of the screen.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (CashierPool.systemSetting != null)
            {
                Opacity = Math.Min(100, Math.Max(20, CashierPool.systemSetting.Opacity)) / 100.0;
            }
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            ClickLoactionData location = CashierConfig.getSupendLocationSetting();
            if (location.X >= 0 && location.Y >= 0)
            {
                Location = new Point(Math.Min(location.X, area.Right - Width), Math.Min(location.Y, area.Bottom - Height));
            }
            else
            {
                Location = new Point(area.Right - Width - 20, area.Top + area.Height / 3);
            }
        }

        public void setAmount(string amount)
        {
            lbAmount.Text = "￥" + (string.IsNullOrEmpty(amount) ? "0.00" : amount);
        }

        public void setOrderCount(int count)
        {
            lbOrder.Text = "待处理订单：" + Math.Max(0, count);
            lbOrder.ForeColor = count > 0 ? MxColor.Default.text_red : MxColor.Default.text_2;
        }

        /// <summary>
        /// 显示收银时选中的会员
        /// </summary>
        public void refreshMemberInfo()
        {
            MemberData member = CashierPool.curMember;
            if (member == null)
            {
                lbMember.Text = "未选择会员";
                return;
            }
            string name = string.IsNullOrEmpty(member.Nickname) ? member.Cellphone : member.Nickname;
            lbMember.Text = string.Format("会员：{0}  余额：￥{1}", name, DecimalUtil.decimal2String(member.RemainAmount));
        }

        private void onMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                downPoint = Cursor.Position;
                isDragging = false;
            }
        }

        private void onMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Point point = Cursor.Position;
            if (!isDragging && Math.Abs(point.X - downPoint.X) < DRAG_SIZE && Math.Abs(point.Y - downPoint.Y) < DRAG_SIZE)
            {
                return;
            }
            isDragging = true;
            Location = new Point(Location.X + point.X - downPoint.X, Location.Y + point.Y - downPoint.Y);
            downPoint = point;
        }

        private void onMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (isDragging)
            {
                isDragging = false;
                ClickLoactionData location = new ClickLoactionData();
                location.X = Location.X;
                location.Y = Location.Y;
                CashierConfig.SaveSetting("supend_location_setting", location);
            }
            else if (DateTimeUtil.getTimestamp() - DialogManage.getInstance().getMenuHideTime() > MENU_TOGGLE_TIME)
            {
                DialogManage.getInstance().showMenu(true);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(MxColor.Default.them_main))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
