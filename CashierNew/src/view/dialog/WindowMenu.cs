using CashierNew.application.app.manage;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// 快捷菜单:从悬浮窗打开时贴在悬浮窗旁边,否则在鼠标下方;失去焦点即隐藏。
    /// </summary>
    public partial class WindowMenu : Form
    {
        private long hideTime;

        /// <summary>
        /// 是否从悬浮窗打开
        /// </summary>
        public bool IsFromSuspend { get; set; }

        public WindowMenu()
        {
            InitializeComponent();
            foreach (Control control in Controls)
            {
                MxButton button = control as MxButton;
                if (button != null)
                {
                    button.initStyle(ButtonType.menu);
                    button.Font = MxFont.Default.font_10px;
                }
            }
            Deactivate += delegate
            {
                Hide();
            };
            VisibleChanged += delegate
            {
                if (Visible)
                {
                    place();
                    Activate();
                }
                else
                {
                    hideTime = DateTimeUtil.getTimestamp();
                }
            };
        }

        /// <summary>
        /// 上次隐藏的时间(毫秒时间戳)
        /// </summary>
        public long getHideTime()
        {
            return hideTime;
        }

        private void place()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Point point;
            WindowSuspend suspend = IsFromSuspend ? DialogManage.getInstance().getSuspendWindow() : null;
            if (suspend != null && suspend.Visible)
            {
                // Beside the suspend window: on its left when there is room, else on its right.
                int x = suspend.Left - Width >= area.Left ? suspend.Left - Width : suspend.Right;
                point = new Point(x, suspend.Top);
            }
            else
            {
                point = new Point(Cursor.Position.X - Width, Cursor.Position.Y + 10);
            }
            Location = new Point(Math.Max(area.Left, Math.Min(point.X, area.Right - Width)), Math.Max(area.Top, Math.Min(point.Y, area.Bottom - Height)));
        }

        private void menu_Click(object sender, EventArgs e)
        {
            Hide();
            MxUiManage ui = MxUiManage.getInstance();
            if (sender == btnCheckout)
            {
                ui.showCheckoutForm();
            }
            else if (sender == btnTrade)
            {
                ui.showChildForm<FormMain, ChildTrade>("pay_record_view");
            }
            else if (sender == btnMember)
            {
                ui.showChildForm<FormMain, ChildMember>("member_view");
            }
            else if (sender == btnRecharge)
            {
                ui.showChildForm<FormChild, ChildMemberRecharge>("member_recharge");
            }
            else if (sender == btnVerify)
            {
                ui.showChildForm<FormChild, ChildVerifyCard>("member_consume");
            }
            else if (sender == btnSendCard)
            {
                ui.showChildForm<FormChild, ChildSendCard>("member_distribute_card");
            }
            else if (sender == btnGift)
            {
                ui.showChildForm<FormChild, ChildGiftCard>("member_give_card");
            }
            else if (sender == btnSave)
            {
                ui.showChildForm<FormChild, ChildSave>("deposit_view");
            }
            else if (sender == btnOrder)
            {
                ui.showChildForm<FormMain, ChildOrder>();
            }
            else if (sender == btnHandOver)
            {
                ui.showChildForm<FormChild, ChildHandOver>();
            }
            else if (sender == btnSettle)
            {
                ui.showChildForm<FormChild, ChildSettle>();
            }
            else if (sender == btnSetting)
            {
                ui.showChildForm<FormMain, ChildSetting>();
            }
            else if (sender == btnLogout)
            {
                Program.logout(false, true);
            }
            else if (sender == btnExit)
            {
                Program.Exit();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(MxColor.Default.line_1px))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
