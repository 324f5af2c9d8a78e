using CashierNew.application.app.manage;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Lets the cashier pick one of the members a search found. The first row is picked in
    /// advance, so Enter takes it unless another row is chosen.
    /// </summary>
    public partial class MemberListChooseDialog : BaseDialog
    {
        private List<MemberData> list;
        private Action<MemberData> callBack;

        public MemberListChooseDialog()
        {
            InitializeComponent();
            InitUI();
        }

        protected override void InitUI()
        {
            btnSure.initStyle(ButtonType.raduis32_fill);
            // Double-click confirms through the same check as the button.
            lbMember.DoubleClick += btnSure_Click;
            lbMember.DrawItem += lbMember_DrawItem;
            Shown += (sender, e) =>
            {
                // Picked once laid out: picked earlier, Mono scrolls the first row out of view.
                if (lbMember.Items.Count > 0)
                {
                    lbMember.SelectedIndex = 0;
                }
                // Focus on the list lets the arrow keys move the choice straight away.
                lbMember.Focus();
            };
            base.InitUI();
        }

        public void show(string search, List<MemberData> list, Action<MemberData> callBack)
        {
            // A null list is shown as zero members, and confirming then only shows the toast.
            this.list = list ?? new List<MemberData>();
            this.callBack = callBack;
            lbSearch.Text = string.Format("“{0}”查到{1}位会员，请选择：", search, this.list.Count);
            lbMember.Items.Clear();
            // Rows follow list order, which lets btnSure_Click use SelectedIndex directly as an
            // index into list.
            foreach (MemberData data in this.list)
            {
                lbMember.Items.Add(string.Format("{0}    {1}    卡号:{2}    余额:{3}", data.Nickname, data.Cellphone, data.CardNumber, DecimalUtil.decimal2String(data.RemainAmount)));
            }
            Show();
        }

        /// <summary>
        /// Rows are drawn here, the chosen one in the theme colour.
        /// </summary>
        private void lbMember_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when the list box has no items.
            if (e.Index < 0)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (Brush brush = new SolidBrush(selected ? MxColor.Default.them_main : MxColor.Default.color_white))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, lbMember.Items[e.Index].ToString(), lbMember.Font, e.Bounds, selected ? Color.White : MxColor.Default.text_1, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (lbMember.SelectedIndex < 0)
            {
                DialogManage.getInstance().showToast("请选择会员");
                return;
            }
            MemberData data = list[lbMember.SelectedIndex];
            // Closed before the callback runs, so whatever the callback opens appears after this
            // dialog is gone.
            Close();
            callBack?.Invoke(data);
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            // Keys.Return and Keys.Enter are the same value.
            if (keycode == Keys.Return)
            {
                btnSure.PerformClick();
            }
        }
    }
}
