/*
 * Runs the member checkout screen. The cashier finds a member, enters the amount due and the part
 * that is not discounted, picks a payment tab and optionally points and coupons, then pays. Amount
 * edits, tab changes, point changes and coupon picks all lead to a coupon calculation request
 * built from the shared payData. The answer returns through the action-tagged initPayCard or
 * couponStaticFail, which redraw the totals and end the Enter key's wait loop. initData must run
 * first because it creates payData, which these handlers read. The tail of the class gives the
 * borderless window a shadow and makes empty client areas drag the window.
 */
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.adapter;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    public partial class FormMember : BaseForm
    {
        /// <summary>
        /// Action ids tie the attribute-tagged public methods below to their triggers: member
        /// loaded, calculation result, calculation failure, scanned payment code and payment
        /// success.
        /// </summary>
        public const int INIT_MEMBER_DATA = 1;
        public const int INIT_PAY_CARD_RESULT = 2;
        public const int COUPON_STATIC_FAIL = 3;
        public const int REQUEST_CODE = 4;
        public const int PAY_SUCCEED = 5;

        /// <summary>
        /// The member currently shown, or null when no member is loaded; most buttons check this
        /// before doing anything.
        /// </summary>
        private MemberData memberData;

        /// <summary>
        /// The amount text sent with the last calculation request. The text-change listener and the
        /// timer compare the live field against it to detect edits.
        /// </summary>
        private String amount;

        /// <summary>
        /// Undiscounted amount sent with the last calculation, compared in the same way as amount.
        /// </summary>
        private string unDiscountAmount;
        /// <summary>
        /// The amount that the scan-code path charges: the server's IncomeAmount after a
        /// calculation, or the typed amount when no member is loaded.
        /// </summary>
        private decimal payAmount;

        /// <summary>
        /// Request object reused for both coupon calculation and payment. It is recreated on each
        /// initData, and fields accumulate on it between calls.
        /// </summary>
        private PayData payData;

        private TabGroup group;

        private string payType;

        /// <summary>
        /// Set on the first edit that differs from the last sent value, and cleared only when
        /// either amount box loses focus. While it is set, Enter recalculates before paying.
        /// </summary>
        private Boolean isAmountChange;

        private RemarkDialog remarkDialog;

        /// <summary>
        /// Stays false while initPayCard applies a result, so the change events raised by its own
        /// control updates cannot start a new request.
        /// </summary>
        private bool isResponseCouponStatic = true;

        /// <summary>
        /// Invoked after a calculation succeeds or fails.
        /// </summary>
        private CallBack callBack;

        /// <summary>
        /// Set by Enter before a recalculation and cleared by initPayCard or couponStaticFail; the
        /// background wait loop polls it.
        /// </summary>
        private bool isNeedStatic;

        public delegate void CallBack();

        public FormMember()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            base.initUI();
            // Dragging from the title label moves the window through title_MouseMove, since the
            // form has no system caption.
            lbTitle.MouseMove += title_MouseMove;
            btnQuery.initStyle(ButtonType.raduis32_fill);
            btnPay.initStyle(ButtonType.raduis32_fill);
            lbRemainAmount.ForeColor = MxColor.Default.text_red;
            lbRemainPoint.ForeColor = MxColor.Default.them_main;
            // The letter in parentheses is the keyboard shortcut that PressEvent maps to this
            // button.
            btnRecharge.Text = "充值\n(C)";
            btnMore.Text = "更多记录\n(G)";
            btnClearMember.Text = "清除会员\n(M)";
            new UiParams<EditText>()
                .Add(etAmount)
                .Add(etUndiscountAmount)
                .updateUI((et) =>
                {
                    et.Font = MxFont.Default.font_10px;
                    et.centerToVertical(10, 10);
                });

            etInput.Font = MxFont.Default.font_10px;
            etInput.centerToVertical(3, 1);

            new UiParams<MxButton>()
                .Add(btnRecharge)
                .Add(btnMore)
                .Add(btnClearMember)
                .updateUI((btn) =>
                {
                    btn.initStyle(ButtonType.raduis4_fill_them2_line_gray);
                    btn.Font = MxFont.Default.font_10px;
                });

            new UiParams<Label>()
                .Add(lbIncomeAmount)
                .Add(lbCouponAmount)
                .Add(lbPointAmount)
                .Add(lbDiscountAmount)
                .Add(lbCardAmount)
                .updateUI((lb) =>
                {
                    lb.ForeColor = MxColor.Default.text_red;
                });

            new UiParams<Label>()
                .Add(label2)
                .Add(label10)
                .Add(label11)
                .Add(label12)
                .Add(label13)
                .Add(label14)
                .Add(label15)
                .Add(label18)
                .updateUI((lb) =>
                {
                    lb.ForeColor = MxColor.Default.text_2;
                    lb.Font = MxFont.Default.font_10px;
                });

            new UiParams<Label>()
                .Add(label6)
                .Add(label7)
                .Add(lbLevelName)
                .Add(lbBirthday)
                .Add(lbElectronicCard)
                .Add(lbCardNumber)
                .Add(lbLevelValidTime)
                .Add(lbEntityCardNumber)
                .Add(lbMemberEntityStatusText)
                .Add(lbRemark)
                .updateUI((lb) =>
                {
                    lb.ForeColor = MxColor.Default.text_1;
                    lb.Font = MxFont.Default.font_10px;
                });

            tabWxPay.Text = "微信支付\n(A)";
            tabAlipay.Text = "支付宝\n(S)";
            tabMemberPay.Text = "会员钱包\n(D)";
            tabUnionPay.Text = "云闪付\n(F)";

            new UiParams<TabButtonPayType>()
                .Add(tabWxPay)
                .Add(tabAlipay)
                .Add(tabMemberPay)
                .Add(tabUnionPay)
                .updateUI((btn) =>
                {
                    btn.Font = MxFont.Default.font_8px;
                    btn.Padding = new Padding(0, 0, 0, 0);
                });

            lbSex.MainColor = MxColor.Default.text_2;
            lbDiscount.ForeColor = MxColor.Default.them_main;
            btnRemark.initStyle(ButtonType.raduis4_line_gray);

            memberInfoPanel.BackColor = MxColor.Default.line_under;
            cardCouponView.DataGridViewItem = new MemberCouponCardAdapter();

            // The four payment tabs act as one exclusive group; checking one reports it to
            // payTypeCheck.
            group = new TabGroup();
            group.Add(tabWxPay)
                .Add(tabAlipay)
                .Add(tabMemberPay)
                .Add(tabUnionPay);
            group.onCheckListener += payTypeCheck;

            // A 500 ms timer debounces amount typing: recalculation waits until a tick finds the
            // fields different from the last sent values.
            amountTimer.Interval = 500;
            amountTimer.Tick += amountTimer_Tick;

            // Shows the typed amount as the income at once. For a loaded member, the first edit
            // that differs from the last sent amount starts the timer. Example: last sent
            // "100.00", typed "120" → values differ, timer starts, flag set.
            etAmount.TextChangeListener = (amount) =>
            {
                if (string.IsNullOrEmpty(this.amount))
                {
                    this.amount = "0.00";
                }

                if (string.IsNullOrEmpty(amount))
                {
                    amount = "0.00";
                }

                lbIncomeAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(DecimalUtil.getDecimal(amount)));

                if (memberData != null && !isAmountChange)
                {
                    // Compares as decimals, so "100" and "100.00" count as equal and do not
                    // trigger a recalculation.
                    if (DecimalUtil.getDecimal(this.amount).CompareTo(DecimalUtil.getDecimal(amount)) != 0)
                    {
                        amountTimer.Start();
                        isAmountChange = true;
                    }
                }
            };

            // Keeps the undiscounted part no larger than the amount due, then starts the debounce
            // timer in the same way as the amount listener.
            etUndiscountAmount.TextChangeListener = (amount) =>
            {
                if (string.IsNullOrEmpty(unDiscountAmount))
                {
                    unDiscountAmount = "0.00";
                }

                if (string.IsNullOrEmpty(amount))
                {
                    amount = "0.00";
                }

                decimal payAmount = 0;
                if (!string.IsNullOrEmpty(etAmount.Text))
                {
                    payAmount = DecimalUtil.getDecimal(etAmount.Text);
                }

                // CompareTo returning 1 means the typed value is larger. Example: amount 50, typed
                // 60 → the field is reset to "50" and a toast is shown.
                if (DecimalUtil.getDecimal(amount).CompareTo(payAmount) == 1)
                {
                    etUndiscountAmount.Text = payAmount.ToString();
                    etUndiscountAmount.selectToEnd(false);
                    DialogManage.getInstance().showToast("不打折扣金额不能大于应收金额");
                    return;
                }

                if (memberData != null && !isAmountChange)
                {
                    if (DecimalUtil.getDecimal(unDiscountAmount).CompareTo(DecimalUtil.getDecimal(amount)) != 0)
                    {
                        amountTimer.Start();
                        isAmountChange = true;
                    }
                }

            };

            // Losing focus ends an edit session: the timer stops and isAmountChange resets, so a
            // later edit can start it again.
            etAmount.TextBox.LostFocus += amount_LostFocus;
            etUndiscountAmount.TextBox.LostFocus += amount_LostFocus;
            cardCouponView.selectItem += selectItem;
        }

        /// <summary>
        /// Resets the screen for a new session. Amounts are prefilled from CashierPool, and coupon
        /// selections and the member are cleared.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            amount = "";
            unDiscountAmount = "";
            etInput.Text = "";
            etAmount.Text = CashierPool.amount;
            etUndiscountAmount.Text = CashierPool.undiscountAmount;
            memberData = null;
            CashierPool.cardList.Clear();
            // payData must exist before initMemberData(null), because initMemberData and noCoupon
            // both read it.
            payData = new PayData();
            payData.FromType = MxConfig.Default.APP_TYPE;
            payData.CodeId = MainController.getInstance().getCashDeskCodeId();
            initMemberData(null);
            etInput.requestFocus();
            // Selects the member wallet tab as the default. With no member loaded, payTypeCheck
            // only records the pay type and sends no request.
            tabMemberPay.PerformClick();
        }

        /// <summary>
        /// Toggles a coupon in the selection and recalculates. This calls HttpAction.couponStatic
        /// directly, so it skips the member, amount and in-flight checks of the couponStatic
        /// method.
        /// </summary>
        private void selectItem()
        {
            if (payData == null)
            {
                DialogManage.getInstance().showToast("结账数据异常，请重试");
                return;
            }

            CardCouponData data = (CardCouponData)cardCouponView.getSelectData();
            if (data == null)
            {
                return;
            }

            // Only coupons the server marked with CanUse equal to 1 can be selected.
            if (data.CanUse == 1)
            {
                if (CashierPool.cardList.Contains(data))
                {
                    //已选择这卡券，再次选择将会移除
                    CashierPool.cardList.Remove(data);
                    payData.CardList = CashierPool.cardList;
                    HttpAction.couponStatic(payData);
                    return;
                }

                //不叠加卡券，数量限制（消费的优惠卡券条件）
                if (data.LimitSuperposed == 1)
                {
                    if (CashierPool.cardList.Count > 0)
                    {
                        DialogManage.getInstance().showToast("当前优惠券不可叠加");
                        return;
                    }

                    CashierPool.cardList.Add(data);
                    // CardCouponData records the coupon just added, so couponStaticFail knows
                    // which entry to take back out if the calculation fails.
                    payData.CardCouponData = data;
                    payData.CardList = CashierPool.cardList;
                    HttpAction.couponStatic(payData);
                    return;
                }
                else
                {
                    // A stackable coupon is refused if any already-selected coupon is
                    // non-stackable. Example: selection holds one LimitSuperposed=1 coupon →
                    // adding any other shows a toast.
                    if (CashierPool.cardList.Count > 0)
                    {
                        foreach (CardCouponData cardData in CashierPool.cardList)
                        {
                            if (cardData.LimitSuperposed == 1)
                            {
                                DialogManage.getInstance().showToast("已选优惠券存在不可叠加券");
                                return;
                            }
                        }
                    }
                    CashierPool.cardList.Add(data);
                    payData.CardCouponData = data;
                    payData.CardList = CashierPool.cardList;
                    HttpAction.couponStatic(payData);
                    return;
                }
            }
            else
            {
                DialogManage.getInstance().showToast("该卡券不可用");
            }
        }

        /// <summary>
        /// Recalculates only if the live field values differ from the values last sent.
        /// couponStatic then stores the new values, so later ticks return early until the next
        /// edit.
        /// </summary>
        private void amountTimer_Tick(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.amount))
            {
                this.amount = "0.00";
            }

            if (string.IsNullOrEmpty(this.unDiscountAmount))
            {
                this.unDiscountAmount = "0.00";
            }

            decimal amount = 0;
            decimal unDiscountAmount = 0;
            if (!string.IsNullOrEmpty(etAmount.Text))
            {
                amount = DecimalUtil.getDecimal(etAmount.Text);
            }

            if (!string.IsNullOrEmpty(etUndiscountAmount.Text))
            {
                unDiscountAmount = DecimalUtil.getDecimal(etUndiscountAmount.Text);
            }

            // Both amounts must match the stored values to skip; a change in either one triggers a
            // request. Example: stored 100/0, fields 100/20 → request sent.
            if (DecimalUtil.getDecimal(this.amount).CompareTo(amount) == 0)
            {
                if (DecimalUtil.getDecimal(this.unDiscountAmount).CompareTo(unDiscountAmount) == 0)
                {
                    return;
                }
            }
            couponStatic();
        }

        private void amount_LostFocus(object sender, System.EventArgs e)
        {
            isAmountChange = false;
            amountTimer.Stop();
        }

        /// <summary>
        /// Maps the checked tab to its pay type code, which requestCode later compares against the
        /// scanned code.
        /// </summary>
        private void payTypeCheck(Object btn)
        {
            if (btn == tabWxPay)
            {
                payType = "wx_pay";
            }
            else if (btn == tabAlipay)
            {
                payType = "ali_pay";
            }
            else if (btn == tabMemberPay)
            {
                payType = "member_wallet";
            }
            else if (btn == tabUnionPay)
            {
                payType = "union_online";
            }

            payData.PayType = payType;

            // An empty amount means no calculation has run yet, so switching tabs before that only
            // records the choice.
            if (memberData == null || string.IsNullOrEmpty(amount))
            {
                return;
            }

            ((TabButtonPayType)btn).Focus();
            couponStatic();
        }

        [CashierNew.application.app.attribute.Action(action = INIT_MEMBER_DATA)]
        public void initMemberData(MemberData data)
        {
            CashierPool.cardList.Clear();
            if (payData.CardList != null)
            {
                payData.CardList.Clear();
            }

            // Resets the avatar to the placeholder first, so a member without HeadImg does not
            // keep the previous member's picture.
            imgLogo.Image = Resources.no_header_gray_icon;
            memberData = data;
            // Publishes the member to CashierPool and refreshes the member info shown elsewhere
            // through DialogManage.
            CashierPool.curMember = data;
            DialogManage.getInstance().setWindowMemberInfo();
            if (data != null)
            {
                if (!string.IsNullOrEmpty(data.HeadImg))
                {
                    imgLogo.LoadAsync(data.HeadImg);
                }

                lbNickname.Text = data.Nickname;
                lbCellphone.Text = data.Cellphone;
                lbSex.Text = data.Sex == 1 ? "男" : "女";
                lbSex.Visible = true;
                lbMemberStatusText.Text = data.MemberStatusText;
                lbMemberStatusText.Visible = true;
                lbRemainPoint.Text = DecimalUtil.decimal2String_0(data.RemainPoint);
                lbRemainAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(data.RemainAmount));
                lbLevelName.Text = data.LevelName;
                // Keeps at most the first 10 characters. Example: a 19-character value shows only
                // its first 10; an empty value shows "--".
                lbBirthday.Text = string.IsNullOrEmpty(data.Birthday) ? "--" : data.Birthday.Length > 10 ? data.Birthday.Substring(0, 10) : data.Birthday;

                lbElectronicCard.Text = string.IsNullOrEmpty(data.ElectronicCard) ? "无" : data.ElectronicCard;
                lbCardNumber.Text = string.IsNullOrEmpty(data.CardNumber) ? "无" : data.CardNumber;
                lbLevelValidTime.Text = data.LevelValidTime;
                lbEntityCardNumber.Text = string.IsNullOrEmpty(data.EntityCardNumber) ? "无" : data.EntityCardNumber;
                lbMemberEntityStatusText.Text = string.IsNullOrEmpty(data.MemberEntityStatusText) ? "无" : data.MemberEntityStatusText;
                lbRemark.Text = string.IsNullOrEmpty(data.Remark) ? "无" : data.Remark;

                // These labels use AutoEllipsis and may be cut off, so the tooltip carries the
                // full text.
                toolTip.SetToolTip(lbNickname, lbNickname.Text);
                toolTip.SetToolTip(lbLevelName, lbLevelName.Text);
                toolTip.SetToolTip(lbEntityCardNumber, lbEntityCardNumber.Text);

                // Moves focus to the amount box and runs the first calculation for this member.
                etAmount.requestFocus();
                couponStatic();
            }
            else
            {
                lbNickname.Text = "--";
                lbCellphone.Text = "--";
                lbSex.Visible = false;
                lbMemberStatusText.Visible = false;
                lbRemainPoint.Text = "--";
                lbRemainAmount.Text = "--";
                lbLevelName.Text = "--";
                lbBirthday.Text = "--";
                lbElectronicCard.Text = "--";
                lbCardNumber.Text = "--";
                lbLevelValidTime.Text = "--";
                lbEntityCardNumber.Text = "--";
                lbMemberEntityStatusText.Text = "--";
                lbRemark.Text = "--";
                noCoupon();
            }
        }

        /// <summary>
        /// Puts the totals panel into its no-calculation state. It also resets the member, point
        /// and point-usage fields of payData, so a later payment does not carry stale point
        /// choices.
        /// </summary>
        private void noCoupon()
        {
            cbPoint.Items.Clear();
            checkUsePoint.Enabled = false;
            cbPoint.Items.Clear();
            cbPoint.Enabled = false;

            lbIncomeAmount.Text = "--";
            lbCouponAmount.Text = "--";
            lbPointAmount.Text = "--";
            label9.Visible = false;
            lbDiscount.Visible = false;
            lbDiscountAmount.Visible = false;
            lbDiscountAmount.Text = "--";
            lbCardAmount.Text = "--";
            lbCardAmount_.Text = "无用优惠券：";
            pointPanel.Visible = false;
            cardCouponView.DataSource = null;

            if (payData != null)
            {
                // MemberId becomes 0 when no member is loaded.
                payData.MemberId = memberData != null ? memberData.MemberId : 0;
                payData.UsePoint = false;
                payData.Point = 0;
            }
        }

        [CashierNew.application.app.attribute.Action(action = INIT_PAY_CARD_RESULT)]
        public void initPayCard(PayCardResult payCardResult)
        {
            if (payData == null)
            {
                return;
            }

            if (payCardResult == null)
            {
                return;
            }

            // Cleared here and restored at the end, so that setting checkUsePoint and cbPoint
            // below does not re-enter couponStatic through their change handlers.
            isResponseCouponStatic = false;
            DiscountParams discountParams = payCardResult.DiscountParams;
            // Stored for btnPay_Click, which charges this figure on the scan-code path.
            payAmount = discountParams.IncomeAmount;
            lbIncomeAmount.Text = string.Format("￥{0}", DecimalUtil.decimal2String(discountParams.IncomeAmount));
            lbCouponAmount.Text = string.Format("￥{0}", discountParams.getAllCounpon());
            lbPointAmount.Text = string.Format("-￥{0}", DecimalUtil.decimal2String(discountParams.PointDeduction));
            lbCardAmount.Text = string.Format("-￥{0}", DecimalUtil.decimal2String(discountParams.CardCoupon));

            // The member discount row appears only for a positive discount that has details.
            if (discountParams.MemberCoupon.CompareTo(decimal.Zero) == 1 && discountParams.MemberCouponDetail != null)
            {
                label9.Visible = true;
                lbDiscount.Visible = true;
                lbDiscountAmount.Visible = true;
                lbDiscountAmount.Text = string.Format("-￥{0}", DecimalUtil.decimal2String(discountParams.MemberCoupon));
                // Converts the discount rate to the "折" form. Example: Discount 0.85 × 10 = 8.5 →
                // "(8.5折)"; 0.9 gives "(9折)".
                string discount = decimal.Multiply(discountParams.MemberCouponDetail.Discount, DecimalUtil.getDecimal("10")).ToString("0.##");
                lbDiscount.Text = string.Format("({0}折)", discount);
            }
            else
            {
                label9.Visible = false;
                lbDiscount.Visible = false;
                lbDiscountAmount.Visible = false;
            }

            cbPoint.Items.Clear();
            checkUsePoint.Checked = false;
            PointData defaultPoint = null;
            if (discountParams != null && discountParams.PointDeductionDetail != null && discountParams.PointDeductionDetail.PointList != null)
            {
                // Rebuilds the point choices. The option whose SpentPoint equals the points sent
                // in the request is remembered, so the combo keeps the cashier's choice.
                foreach (PointData point in discountParams.PointDeductionDetail.PointList)
                {
                    if (payData.UsePoint && payData.Point == point.SpentPoint)
                    {
                        defaultPoint = point;
                    }
                    cbPoint.Items.Add(point);
                }
            }

            // With options present, the box is ticked and either the remembered option or the
            // first one is selected. The else branch hides the point row.
            if (cbPoint.Items.Count > 0)
            {
                checkUsePoint.Checked = true;
                if (defaultPoint != null)
                {
                    cbPoint.SelectedItem = defaultPoint;
                }
                else
                {
                    cbPoint.SelectedIndex = 0;
                }

                pointPanel.Visible = true;
            }
            else
            {
                pointPanel.Visible = false;
            }

            checkUsePoint.Enabled = cbPoint.Items.Count > 0;
            // Restores the cashier's choice when points were not requested. This overrides the
            // default tick set above.
            if (payData != null && !payData.UsePoint)
            {
                checkUsePoint.Checked = false;
            }

            //不是第一次响应卡券列表
            if (CashierPool.cardList != null && CashierPool.cardList.Count > 0)
            {
                //已选择卡券列表集合
                System.Collections.Generic.List<CardCouponData> list = new System.Collections.Generic.List<CardCouponData>();
                // Replaces each selected coupon with the server's object that has the same
                // CardMemberRelationId and drops those not returned. Example: selected ids 7 and
                // 9, server returns 9 and 12 → selection becomes the server's 9.
                foreach (CardCouponData selected in CashierPool.cardList)
                {
                    // With no card list in the result nothing can match, so the selection ends up
                    // empty.
                    if (payCardResult.CardData == null || payCardResult.CardData.CardList == null)
                    {
                        break;
                    }

                    foreach (CardCouponData data in payCardResult.CardData.CardList)
                    {
                        if (selected != null && data != null && selected.CardMemberRelationId == data.CardMemberRelationId)
                        {
                            list.Add(data);
                            break;
                        }
                    }
                }
                CashierPool.cardList.Clear();
                CashierPool.cardList.AddRange(list);
            }

            if (payCardResult.CardData != null && payCardResult.CardData.CardList != null)
            {
                cardCouponView.DataSource = payCardResult.CardData.CardList;
                lbCardAmount_.Text = "可用优惠券：";
            }
            else
            {
                lbCardAmount_.Text = "无用优惠券：";
                lbCardAmount.Text = "--";
            }

            isResponseCouponStatic = true;

            if (callBack != null)
            {
                callBack();
            }

            // Ends the Enter key's wait loop so payment can proceed.
            isNeedStatic = false;
        }

        [CashierNew.application.app.attribute.Action(action = COUPON_STATIC_FAIL)]
        public void couponStaticFail()
        {
            if (payData.CardCouponData != null)
            {
                payData.CardList.Remove(payData.CardCouponData);
            }

            if (callBack != null)
            {
                callBack();
            }

            isNeedStatic = false;
        }

        /// <summary>
        /// Fills payData from the screen and sends a calculation request. It returns false without
        /// sending while a result is being applied, with no member loaded, or with an empty or zero
        /// amount.
        /// </summary>
        private Boolean couponStatic(CallBack callBack = null)
        {
            if (!isResponseCouponStatic)
            {
                return false;
            }

            if (memberData == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(etAmount.Text) || DecimalUtil.getDecimal(etAmount.Text).CompareTo(decimal.Zero) == 0)
            {
                // A zero amount clears the totals instead of asking the server.
                noCoupon();
                return false;
            }

            if (string.IsNullOrEmpty(payType))
            {
                payType = "member_wallet";
            }

            // The sent values are saved here; the text listeners and the timer compare against
            // them.
            amount = etAmount.Text;
            unDiscountAmount = etUndiscountAmount.Text;
            payData.PayAmount = amount;
            payData.Amount = amount;
            payData.UnDiscountAmount = unDiscountAmount;
            payData.MemberId = memberData.MemberId;
            payData.PayType = payType;
            // While the checkbox is disabled, payData.UsePoint keeps its earlier value; noCoupon
            // sets it to false.
            if (checkUsePoint.Enabled)
            {
                payData.UsePoint = checkUsePoint.Checked;
            }

            if (checkUsePoint.Checked && cbPoint.SelectedItem != null)
            {
                payData.Point = ((PointData)cbPoint.SelectedItem).SpentPoint;
            }

            HttpAction.couponStatic(payData);
            return true;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(etInput.Text))
            {
                DialogManage.getInstance().showToast("请输入查询条件");
                return;
            }

            // Searches by the typed text, which may be a phone number or a card number.
            HttpAction.getInstance().searchMemberList(etInput.Text);
        }

        private void checkUsePoint_CheckedChanged(object sender, EventArgs e)
        {
            // The point choice is editable only while point usage is ticked, and each toggle
            // recalculates.
            cbPoint.Enabled = checkUsePoint.Checked;
            couponStatic();
        }

        private void cbPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            couponStatic();
        }

        private void menu_Click(object sender, EventArgs e)
        {
            DialogManage.getInstance().showMenu(false);
        }

        /// <summary>
        /// Leaves the screen. Clearing the pooled member and refreshing the member info keeps other
        /// screens from showing this member.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CashierPool.curMember = null;
            DialogManage.getInstance().setWindowMemberInfo();
            MxUiManage.getInstance().showCheckoutForm();
        }

        private void btnClearMember_Click(object sender, EventArgs e)
        {
            memberData = null;
            // Passing null runs the clearing branch of initMemberData, which also resets the
            // totals and point fields.
            initMemberData(memberData);
            etInput.requestFocus();
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            if (memberData == null)
            {
                DialogManage.getInstance().showToast("请先查找会员");
                return;
            }

            MemberController.getInstance().queryMemberDetail(memberData.MemberId);
        }

        private void btnRecharge_Click(object sender, EventArgs e)
        {
            if (memberData == null)
            {
                DialogManage.getInstance().showToast("请先查找会员");
                return;
            }

            // Hands the member to the recharge screen through CashierPool before it opens.
            CashierPool.curRechargeMember = memberData;
            MxUiManage.getInstance().showChildForm<FormChild, ChildMemberRecharge>("member_recharge");
        }

        private void btnRemark_Click(object sender, EventArgs e)
        {
            // Only one remark dialog is open at a time; a hidden one is replaced by a new
            // instance.
            if (remarkDialog != null && remarkDialog.Visible)
            {
                return;
            }

            remarkDialog = new RemarkDialog();
            remarkDialog.Show();
        }

        /// <summary>
        /// Validates the amounts, then pays either from the member wallet or through a scanned
        /// code.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            if (payData == null)
            {
                DialogManage.getInstance().showToast("数据异常，请重新");
                return;
            }

            if (string.IsNullOrEmpty(etAmount.Text) || DecimalUtil.getDecimal(etAmount.Text).CompareTo(decimal.Zero) == 0)
            {
                DialogManage.getInstance().showToast("请输入应收金额");
                return;
            }

            if (!string.IsNullOrEmpty(etUndiscountAmount.Text))
            {
                // Refuses payment when the undiscounted part exceeds the amount due. The two
                // amounts may be equal.
                if (DecimalUtil.getDecimal(etAmount.Text).CompareTo(DecimalUtil.getDecimal(etUndiscountAmount.Text)) < 0)
                {
                    DialogManage.getInstance().showToast("不打折金额不能大于收款金额");
                    return;
                }
            }

            // Without a member there is no server calculation, so the typed amount is charged
            // unchanged.
            if (memberData == null)
            {
                payAmount = DecimalUtil.getDecimal(etAmount.Text);
                payData.Amount = payAmount.ToString();
                payData.PayAmount = payAmount.ToString();
                payData.UnDiscountAmount = etUndiscountAmount.Text;
            }


            // Attaches the pending remark; it is cleared after the request is handed to goPay.
            payData.Remark = CashierPool.remark;
            payData.Message = "";
            // The wallet path needs a loaded member and the wallet tab checked. The shop setting
            // WalletUsePwd equal to 1 puts a password dialog in front of goPay.
            if (memberData != null && tabMemberPay.Check)
            {
                if (CashierPool.loginResult.ShopInfo.WalletUsePwd == 1)
                {
                    new MemberPswDialog(memberData.MemberId, () =>
                    {
                        MainController.getInstance().goPay(payData, true);
                        CashierPool.remark = "";
                    }).Show();
                }
                else
                {
                    MainController.getInstance().goPay(payData, true);
                    CashierPool.remark = "";
                }

                return;
            }

            // All other cases wait for a scanned code, which arrives through requestCode.
            MainController.getInstance().payScanCode(DecimalUtil.decimal2String(payAmount), false);
        }

        [CashierNew.application.app.attribute.Action(action = REQUEST_CODE)]
        public void requestCode(String code)
        {
            if (memberData == null)
            {
                payData.AuthCode = code;
                MainController.getInstance().checkout(payData);
                return;
            }

            // A mismatch shows a toast naming the expected method. If a face device port is
            // configured, the device is also sent the error result.
            if (!payType.Equals(PayTypeUtil.getPayType(code)))
            {
                string payName = "";
                switch (payType)
                {
                    case "wx_pay":
                        payName = "微信";
                        break;

                    case "ali_pay":
                        payName = "支付宝";
                        break;

                    case "member_wallet":
                        payName = "会员钱包";
                        break;

                    case "union_online":
                        payName = "银联支付";
                        break;
                }
                DialogManage.getInstance().showToast(string.Format("请扫码正确的{0}付款码", payName));

                if (!string.IsNullOrEmpty(CashierConfig.getFaceSetting().PortName))
                {
                    FaceController.getInstance().sendData(FunctionId.PAY_RESULT, "PAYERROR");
                }
                return;
            }

            payData.AuthCode = code;
            MainController.getInstance().goPay(payData, true);
            CashierPool.remark = "";
        }

        [CashierNew.application.app.attribute.Action(action = PAY_SUCCEED)]
        public void paySucceed()
        {
            btnClose_Click(null, null);
        }

        /// <summary>
        /// Keyboard shortcuts; the letters match the "(X)" hints added to the captions in initUI.
        /// </summary>
        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            switch (keycode)
            {
                case Keys.Enter:
                    // Enter in the search box runs a query instead of paying.
                    if (etInput.TextBox.Focused)
                    {
                        btnQuery_Click(null, null);
                        return;
                    }

                    // After an unsent amount edit, Enter first recalculates. A background task
                    // then polls isNeedStatic until initPayCard or couponStaticFail clears it, and
                    // only then pays.
                    if (isAmountChange)
                    {
                        isNeedStatic = true;
                        if (!couponStatic(callBack))
                        {
                            callBack = null;
                        }

                        DialogManage.getInstance().showLoadingDialog("计算中", () =>
                        {
                            Task.Factory.StartNew(() =>
                            {
                                long now = 0;
                                long startTime = DateTimeUtil.getTimestamp();
                                while (isNeedStatic)
                                {
                                    // now starts at 0, so the first pass gives a negative
                                    // difference and cannot time out. After that it holds the
                                    // latest timestamp, so this fires once more than 15000 ms have
                                    // passed.
                                    if (now - startTime > 15000 && now - startTime > 0)
                                    {
                                        DialogManage.getInstance().closeLoadingDialog();
                                        DialogManage.getInstance().showToast("计算优惠失败，请检查网络是否正常再重试");
                                        return;
                                    }

                                    now = DateTimeUtil.getTimestamp();
                                    System.Threading.Thread.Sleep(1);
                                }

                                // Payment touches controls, so the task returns to the UI thread
                                // through Invoke before closing the dialog and paying.
                                Invoke(new Action(() =>
                                {
                                    DialogManage.getInstance().closeLoadingDialog();
                                    btnPay_Click(null, null);
                                }));
                            });
                        });
                    }
                    else
                    {
                        btnPay_Click(null, null);
                    }

                    break;

                case Keys.C:
                    btnRecharge_Click(null, null);
                    break;

                case Keys.G:
                    btnMore_Click(null, null);
                    break;

                case Keys.Escape:
                    btnClose_Click(null, null);
                    break;

                case Keys.A:
                    tabWxPay.PerformClick();
                    break;

                case Keys.D:
                    tabMemberPay.PerformClick();
                    break;

                case Keys.M:
                    btnClearMember_Click(null, null);
                    break;

                case Keys.S:
                    tabAlipay.PerformClick();
                    break;

                case Keys.F:
                    tabUnionPay.PerformClick();
                    break;

                case Keys.Add:
                    btnRemark_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Records whether desktop composition was on when CreateParams was last read; WndProc uses
        /// it to choose the shadow method.
        /// </summary>
        private bool m_aeroEnabled;

        // Variables for box shadow
        private const int CS_DROPSHADOW = 0x00020000;

        private const int WM_NCPAINT = 0x0085;
        /// <summary>
        /// WM_ACTIVATEAPP has no case in WndProc below.
        /// </summary>
        private const int WM_ACTIVATEAPP = 0x001C;

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        // Variables for window dragging
        private const int WM_NCHITTEST = 0x0084;

        private const int HTCLIENT = 0x0001;
        private const int HTCAPTION = 0x0002;

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);

        [DllImport("dwmapi.dll")]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        /// <summary>
        /// Same field order as the Win32 MARGINS structure that DwmExtendFrameIntoClientArea reads.
        /// </summary>
        public struct MARGINS
        {
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        }

        /// <summary>
        /// Turns on the class drop shadow only without composition; with composition the shadow
        /// comes from the WM_NCPAINT handling.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                m_aeroEnabled = CheckAeroEnabled();

                CreateParams cp = base.CreateParams;
                if (!m_aeroEnabled)
                {
                    cp.ClassStyle |= CS_DROPSHADOW;
                }
                return cp;
            }
        }

        /// <summary>
        /// Desktop composition exists only from Windows major version 6. Older systems report false
        /// without calling dwmapi.
        /// </summary>
        private bool CheckAeroEnabled()
        {
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                DwmIsCompositionEnabled(ref enabled);
                return (enabled == 1) ? true : false;
            }
            return false;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // With composition on, the non-client area is painted every time. Attribute 2 is
                // the non-client rendering policy and value 2 enables it. Extending the frame by
                // one pixel on each side then lets DWM draw its shadow around the borderless form.
                case WM_NCPAINT:
                    if (m_aeroEnabled)
                    {
                        var ncRenderingPolicy = 2;

                        DwmSetWindowAttribute(this.Handle, 2, ref ncRenderingPolicy, 4);
                        MARGINS margins = new MARGINS()
                        {
                            bottomHeight = 1,
                            leftWidth = 1,
                            rightWidth = 1,
                            topHeight = 1,
                        };
                        DwmExtendFrameIntoClientArea(this.Handle, ref margins);
                    }
                    break;

                default:
                    break;
            }
            base.WndProc(ref m);

            // After default processing, a hit on plain client area is reported as caption.
            // Dragging anywhere that is not a control then moves the window.
            if (m.Msg == WM_NCHITTEST && (int)m.Result == HTCLIENT)
            {
                m.Result = (IntPtr)HTCAPTION;
            }
        }
    }
}
