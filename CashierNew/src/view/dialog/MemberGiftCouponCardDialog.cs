using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Gives a member up to ten coupon rows, each a coupon and a count. The coupons come from the
    /// card list that show() asks for and init() receives.
    /// </summary>
    public partial class MemberGiftCouponCardDialog : BaseDialog
    {
        private MemberData memberData;
        private List<MemberCouponsData> cardList;
        private List<GiftData> selectList;

        public MemberGiftCouponCardDialog()
        {
            InitializeComponent();
            initUI();
            cardList = new List<MemberCouponsData>();
            selectList = new List<GiftData>();
        }

        private void initUI()
        {
            InitUI();
            btnAdd.ForeColor = MxColor.Default.them_2;
            btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            btnAdd.TextAlign = ContentAlignment.MiddleLeft;
            // Centres a 120-wide button in its cell: at the designer width of 422, each side gets
            // (422 - 120) / 2 = 151.
            btnSure.Margin = new Padding((btnSure.Width - 120) / 2, 0, (btnSure.Width - 120) / 2, 0);
            btnSure.initStyle(ButtonType.raduis32_fill);
        }

        public void show(MemberData memberData)
        {
            this.memberData = memberData;
            // Cleared before the query, so the previous member's rows are gone while the new card
            // list is awaited.
            cardList.Clear();
            selectList.Clear();
            cardPanel.Controls.Clear();
            HttpAction.queryGiftCard(1, 1000);
            Show();
        }

        public void init(GiftCardResult result)
        {
            cardList.Clear();
            selectList.Clear();
            // The placeholder is the default of every new row; confirming refuses it.
            MemberCouponsData none = new MemberCouponsData();
            none.Title = "请选择卡券";
            cardList.Add(none);
            // Either list may be null; with both null, only the placeholder is offered.
            if (result.CardList != null)
            {
                cardList.AddRange(result.CardList);
            }
            if (result.MoreCardList != null)
            {
                cardList.AddRange(result.MoreCardList);
            }
            GiftData data = new GiftData();
            data.MemberCouponsData = none;
            selectList.Add(data);
            showData();
        }

        private void showData()
        {
            // All rows are rebuilt from selectList, so after a delete the numbers run 1 to n
            // again.
            cardPanel.Controls.Clear();
            for (int i = 0; i < selectList.Count; i++)
            {
                GiftData data = selectList[i];

                Label xh = new Label();//序号
                xh.Font = MxFont.Default.font_10px;
                xh.Dock = DockStyle.Fill;
                xh.Margin = new Padding(5);
                xh.Size = new Size(32, 32);
                xh.Text = (i + 1) + "";
                xh.TextAlign = ContentAlignment.MiddleCenter;

                MxCombobox cb = new MxCombobox();
                cb.Dock = DockStyle.Fill;
                cb.Margin = new Padding(5);
                cb.Items.AddRange(cardList.ToArray());
                // Matches by instance, which works because every row's coupon is taken from
                // cardList.
                cb.SelectedItem = data.MemberCouponsData;
                // data is declared inside the loop, so each row's handler writes only to its own
                // GiftData.
                cb.SelectedValueChanged += (sender, e) => data.MemberCouponsData = (MemberCouponsData)cb.SelectedItem;

                EditText couponNumber = new EditText();
                couponNumber.InputType = EditText.InputTypeEnum.Number;
                couponNumber.IsDrawBorder = true;
                // At most two characters, so a count never goes past 99.
                couponNumber.MaxLength = 2;
                couponNumber.Margin = new Padding(5);
                couponNumber.Size = new Size(60, 32);
                couponNumber.Dock = DockStyle.Fill;
                couponNumber.centerToVertical(15, 15);
                couponNumber.Font = MxFont.Default.font_10px;
                couponNumber.Text = data.CouponNumber + "";
                // Empty text counts as 0, which confirming refuses.
                couponNumber.TextBox.TextChanged += (sender, e) =>
                {
                    int number;
                    data.CouponNumber = int.TryParse(couponNumber.Text, out number) ? number : 0;
                };

                Label lbUnit = new Label();//单位
                lbUnit.Text = "张";
                lbUnit.Dock = DockStyle.Fill;
                lbUnit.TextAlign = ContentAlignment.MiddleCenter;
                lbUnit.Font = MxFont.Default.font_10px;
                lbUnit.Margin = new Padding(0, 5, 0, 5);
                lbUnit.Size = new Size(42, 32);

                ImgButton del = new ImgButton();//删除按钮
                // The button carries its row, so deleting needs no index and stays right after
                // rows are renumbered.
                del.Data = data;
                del.BackgroundImage = Resources.delt_gray_icon;
                del.BackgroundImageLayout = ImageLayout.Center;
                del.Size = new Size(32, 32);
                del.Dock = DockStyle.Fill;
                del.Margin = new Padding(5);
                del.Click += del_Click;

                cardPanel.Controls.Add(xh, 0, i);
                cardPanel.Controls.Add(cb, 1, i);
                cardPanel.Controls.Add(couponNumber, 2, i);
                cardPanel.Controls.Add(lbUnit, 3, i);
                cardPanel.Controls.Add(del, 4, i);
            }
            cardPanel.ResumeLayout(false);
            scrollPanel1.refreshScroll();
            // Called after every rebuild, since the row controls are new each time.
            addPressEvent(Controls);
        }

        private void del_Click(object sender, EventArgs e)
        {
            selectList.Remove((GiftData)((ImgButton)sender).Data);
            showData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Empty only between show() and init(); once init() runs, the placeholder keeps the
            // list non-empty.
            if (cardList.Count == 0)
            {
                DialogManage.getInstance().showToast("当前可赠送卡券数量为0");
                return;
            }
            // Rows are added only here and once by init(), so the count stops at ten. This matches
            // the label and cardPanel's ten auto-sized rows ahead of its filler row.
            if (selectList.Count == 10)
            {
                DialogManage.getInstance().showToast("卡券数量已达上限");
                return;
            }
            GiftData data = new GiftData();
            data.MemberCouponsData = cardList[0];
            selectList.Add(data);
            showData();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Reached when every row has been deleted.
            if (selectList.Count == 0)
            {
                DialogManage.getInstance().showToast("请选择卡券");
                return;
            }
            List<MemberCouponsData> couponList = new List<MemberCouponsData>();
            foreach (GiftData data in selectList)
            {
                // The first failing row stops the whole gift, so nothing is sent unless every row
                // passes.
                if (data.MemberCouponsData == null || data.MemberCouponsData.CardInfoId <= 0)
                {
                    DialogManage.getInstance().showToast("请选择卡券");
                    return;
                }
                if (data.CouponNumber == 0)
                {
                    DialogManage.getInstance().showToast(string.Format("【{0}】请输入卡券数量", data.MemberCouponsData.Title));
                    return;
                }
                // A row of its own, so two rows of the same coupon keep their own counts.
                MemberCouponsData coupon = new MemberCouponsData();
                coupon.CardInfoId = data.MemberCouponsData.CardInfoId;
                coupon.Title = data.MemberCouponsData.Title;
                coupon.CouponNumber = data.CouponNumber;
                couponList.Add(coupon);
            }
            // One member per request; the dialog closes without waiting for the outcome.
            HttpAction.getInstance().giveGiftCard(new List<MemberData> { memberData }, couponList, null);
            Close();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Enter)
            {
                btnSure.PerformClick();
            }
        }
    }
}
