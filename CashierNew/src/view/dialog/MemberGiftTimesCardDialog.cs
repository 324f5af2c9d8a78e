/*
 * Lets the cashier gift up to ten times or monthly cards to one member. show stores the member,
 * clears all rows, requests the card list through HttpAction and opens the form, so the grid stays
 * empty until init receives a QueryTimesCardResult. init puts a placeholder card at index 0 of
 * cardList and adds one selection row. showData rebuilds one five-column grid row per GiftData in
 * selectList, and its event lambdas write edits straight back into that GiftData. Confirming, by
 * click or Enter, checks every row against its card's limits before giveGiftCard submits them and
 * closes the dialog.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class MemberGiftTimesCardDialog : BaseDialog
    {
        /// <summary>
        /// Member passed to show; giveGiftCard sends it as the only recipient.
        /// </summary>
        private model.data.MemberData memberData;
        /// <summary>
        /// Placeholder card created once and reused by every init call as cardList[0], so each new
        /// row starts on it.
        /// </summary>
        private model.data.TimesCardData timesCardData;
        /// <summary>
        /// First row's GiftData, created once and re-added by each init; show clears selectList but
        /// not this object, so a reopened dialog keeps its earlier CouponNumber.
        /// </summary>
        private model.data.GiftData giftData;
        /// <summary>
        /// Cards offered in every row's combobox, placeholder first; show empties it so each init
        /// starts fresh.
        /// </summary>
        List<model.data.TimesCardData> cardList;
        /// <summary>
        /// One GiftData per grid row, in display order; at most 10 because btnAdd_Click enforces
        /// that cap.
        /// </summary>
        List<model.data.GiftData> selectList;

        public MemberGiftTimesCardDialog()
        {
            InitializeComponent();
            initUI();
            cardList = new List<model.data.TimesCardData>();
            selectList = new List<model.data.GiftData>();
        }

        private void initUI()
        {
            InitUI();
            btnAdd.ForeColor = MxColor.Default.them_2;
            btnAdd.ImageAlign = ContentAlignment.MiddleRight;
            btnAdd.TextAlign = ContentAlignment.MiddleLeft;

            // Centers a 120-pixel-wide button within its cell: at the designer width of 422, each
            // side margin is (422 - 120) / 2 = 151.
            btnSure.Margin = new Padding((btnSure.Width - 120) / 2, 0, (btnSure.Width - 120) / 2, 0);
            btnSure.initStyle(ButtonType.raduis32_fill);
        }

        public void show(model.data.MemberData memberData)
        {
            this.memberData = memberData;
            // Clearing before the request keeps an earlier member's rows and cards from
            // reappearing when the dialog is reused.
            cardList.Clear();
            selectList.Clear();
            cardPanel.Controls.Clear();
            // Only the request is made here; the rows are built later, when init receives the
            // result.
            HttpAction.timesCardList(1, 1000);
            Show();
        }

        public void init(model.result.QueryTimesCardResult listResult)
        {
            if(timesCardData == null)
            {
                timesCardData = new model.data.TimesCardData();
                timesCardData.Title = "请选择次月卡";
                timesCardData.IsGift = true;
            }
            // Added before the real cards so the placeholder is index 0, which both init and
            // btnAdd_Click use as the default selection.
            cardList.Add(timesCardData);
            foreach (var c in listResult.CardList)
            {
                // Every listed card is flagged IsGift before it is offered.
                c.IsGift = true;
                cardList.Add(c);
            }
            if(giftData == null)
            {
                giftData = new model.data.GiftData();
            }
            giftData.TimesCardData = cardList[0];
            selectList.Add(giftData);
            showData();
        }

        private void showData()
        {
            // The whole grid is rebuilt on each change, so row numbers and grid rows always follow
            // selectList order.
            cardPanel.Controls.Clear();
            foreach (var data in selectList)
            {

                // i is both the grid row and, plus one, the serial number shown in the first
                // column.
                int i = selectList.IndexOf(data);
                if (i != -1)
                {
                    Label xh = new Label();//序号
                    xh.Font = MxFont.Default.font_10px;
                    xh.AutoSize = true;
                    xh.Dock = DockStyle.Fill;
                    xh.Margin = new Padding(5);
                    xh.Size = new Size(32, 32);
                    xh.Text = (i + 1) + "";
                    xh.TextAlign = ContentAlignment.MiddleCenter;

                    MxCombobox cb = new MxCombobox();
                    cb.Dock = DockStyle.Fill;
                    cb.FormattingEnabled = true;
                    cb.ItemHeight = 19;
                    cb.Margin = new Padding(5);
                    foreach (model.data.TimesCardData c in cardList)
                    {
                        cb.Items.Add(c);
                    }
                    var tcd = data.TimesCardData;
                    // The selection is set before SelectedValueChanged is subscribed below, so
                    // filling the row does not reset the stored CouponNumber.
                    cb.SelectedItem = tcd;

                    EditText couponNumber = new EditText();
                    couponNumber.GotFocus = null;
                    couponNumber.InputType = EditText.InputTypeEnum.Number;
                    couponNumber.IsDrawBorder = true;
                    // Two digits cap a typed amount at 99.
                    couponNumber.MaxLength = 2;
                    couponNumber.Margin = new Padding(5);
                    couponNumber.Size = new Size(60, 32);
                    couponNumber.Dock = DockStyle.Fill;
                    couponNumber.centerToVertical(15, 15);
                    couponNumber.Font = MxFont.Default.font_10px;
                    couponNumber.Text = data.CouponNumber + "";
                    couponNumber.Data = data;
                    couponNumber.TextBox.TextChanged += (sender, e) =>
                    {
                        try
                        {
                            // Text that fails to parse, such as an empty box, stores 0, which
                            // btnSure_Click then rejects.
                            data.CouponNumber = int.Parse(couponNumber.Text);
                        }
                        catch (Exception)
                        {
                            data.CouponNumber = 0;
                        }
                    };

                    //单位
                    Label lbUnit = new Label();
                    if(tcd != null)
                    {
                        // A card with IsInfinite 0 counts in its own Unit, or in the default count
                        // unit when Unit is empty; any other IsInfinite value counts in days.
                        lbUnit.Text = tcd.IsInfinite == 0 ? (string.IsNullOrEmpty(tcd.Unit) ? "次" : tcd.Unit) : "天";
                    }
                    else
                    {
                        lbUnit.Text = "次";
                    }
                    
                    lbUnit.Dock = DockStyle.Fill;
                    lbUnit.TextAlign = ContentAlignment.MiddleCenter;
                    lbUnit.Font = MxFont.Default.font_10px;
                    lbUnit.Margin = new Padding(0, 5, 0, 5);
                    lbUnit.Size = new Size(42, 32);
                        
                    //删除按钮
                    ImgButton del = new ImgButton();
                    del.Data = data;
                    del.BackgroundImage = Resources.delt_gray_icon;
                    del.BackgroundImageLayout = ImageLayout.Center;
                    del.Size = new Size(32, 32);
                    del.Dock = DockStyle.Fill;
                    del.Margin = new Padding(5);
                    del.Click += del_Click;


                    // Picking a card fills the amount with that card's full allowance: TimeDay for
                    // day cards, TimeNum otherwise. For example, a count card with TimeNum 5 fills
                    // 5.
                    cb.SelectedValueChanged += (sender, e) =>
                    {
                        model.data.TimesCardData timesCard = (model.data.TimesCardData)cb.SelectedItem;
                        data.TimesCardData = timesCard;
                        if (timesCard.IsInfinite == 1)
                        {
                            data.CouponNumber = timesCard.TimeDay;
                        }
                        else
                        {
                            data.CouponNumber = timesCard.TimeNum;
                        }
                        lbUnit.Text = timesCard.IsInfinite == 0 ? (string.IsNullOrEmpty(timesCard.Unit) ? "次" : timesCard.Unit) : "天";
                        // Setting the text raises TextChanged, which parses the same value back
                        // into CouponNumber.
                        couponNumber.Text = data.CouponNumber + "";
                    };
                    // Each control goes into row i, across columns 0 to 4 of cardPanel.
                    cardPanel.Controls.Add(xh, 0, i);
                    cardPanel.Controls.Add(cb, 1, i);
                    cardPanel.Controls.Add(couponNumber, 2, i);
                    cardPanel.Controls.Add(lbUnit, 3, i);
                    cardPanel.Controls.Add(del, 4, i);
                }
            }
            cardPanel.ResumeLayout(false);
            //重新计算滚动条
            scrollPanel1.refreshScroll();
            //对所有按钮添加按下效果
            addPressEvent(Controls); 
        }

        /// <summary>
        /// Removes that row's GiftData and rebuilds, which renumbers the rest. Deleting row 2 of 3
        /// moves the old row 3 to row 2.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            ImgButton btn = (ImgButton)sender;
            if (btn != null && btn.Data!=null)
            {
                selectList.Remove((model.data.GiftData)btn.Data);
                showData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // cardList is empty only before init has run, because init always adds the
            // placeholder.
            if(cardList.Count == 0)
            {
                DialogManage.getInstance().showToast("当前可赠送次月卡数量为0");
                return;
            }
            // The same limit of 10 that the header label states.
            if(selectList.Count == 10)
            {
                DialogManage.getInstance().showToast("次月卡数量已达上限");
                return;
            }
            // A new row starts on cardList[0], the placeholder.
            var data = new model.data.GiftData();
            data.TimesCardData = cardList[0];
            selectList.Add(data);
            showData();
        }

        /// <summary>
        /// Stops at the first failing row and shows one toast. A day card with TimeDay 30 and an
        /// entered amount of 45 fails the day-limit check.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if(selectList.Count == 0)
            {
                DialogManage.getInstance().showToast("请选择卡券");
                return;
            }
            foreach (var data in selectList)
            {
                // Rejects any row whose chosen card has a CardInfoId that is not positive.
                if (data.TimesCardData.CardInfoId <= 0)
                {
                    DialogManage.getInstance().showToast("请选择卡券");
                    return;
                }
                if (data.CouponNumber == 0)
                {
                    DialogManage.getInstance().showToast(string.Format("【{0}】请输入卡券数量", data.TimesCardData.Title));
                    return;
                }
                if (data.TimesCardData.IsInfinite == 1)
                {
                    if(data.CouponNumber > data.TimesCardData.TimeDay)
                    {
                        DialogManage.getInstance().showToast(string.Format("【{0}】赠送天数不能大于规格天数，最大赠送{1}天", data.TimesCardData.Title, data.TimesCardData.TimeDay));
                        return;
                    }
                }
                else
                {
                    if(data.CouponNumber > data.TimesCardData.TimeNum)
                    {
                        DialogManage.getInstance().showToast(string.Format("【{0}】赠送次数不能大于规格次数，最大赠送{1}{2}", data.TimesCardData.Title, data.TimesCardData.TimeNum, string.IsNullOrEmpty(data.TimesCardData.Unit) ? "次" : data.TimesCardData.Unit));
                        return;
                    }
                }
            }
            giveGiftCard();
        }

        /// <summary>
        /// Submits the member and the selected cards through HttpAction, then closes without
        /// waiting for a result.
        /// </summary>
        public void giveGiftCard()
        {
            List<model.data.MemberData> member = new List<model.data.MemberData>();
            member.Add(memberData);
            //次月卡
            List<model.data.TimesCardData> timesCardList = new List<model.data.TimesCardData>();
            foreach (model.data.GiftData data in selectList)
            {
                // Each card is cloned and the entered amount is written into the clone's TimeNum,
                // for day cards as well as count cards.
                var card = (model.data.TimesCardData)data.TimesCardData.Clone();
                card.TimeNum = data.CouponNumber;
                timesCardList.Add(card);
            }

            HttpAction.getInstance().giveGiftCard(member, null, timesCardList);
            Close();
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            // Enter goes through btnSure, so keyboard confirmation gets the same validation as a
            // click.
            if (keycode == Keys.Enter)
            {
                btnSure.PerformClick();
            }
        }
    }
}
