using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 发卡:按手机号找会员(找不到则发卡时新建),刷实体卡读卡号,填写资料后发卡
    /// </summary>
    public partial class ChildSendCard : BaseForm
    {
        public const int FIND_MEMBER = 1001;
        public const int NO_MEMBER = 1002;

        private MemberData member;
        private bool isBirthdaySet;
        private SwipingCardStatus cardStatus;

        public ChildSendCard()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            btnQuery.initStyle(ButtonType.raduis32_line_them);
            btnReset.initStyle(ButtonType.raduis32_line_them);
            btnIssue.initStyle(ButtonType.raduis32_fill);
            lbMemberTips.ForeColor = MxColor.Default.text_2;
            lbCardTips.ForeColor = MxColor.Default.text_2;
            dpBirthday.Format = "yyyy-MM-dd";
            dpBirthday.IsShowTimePanel = false;
            dpBirthday.callBack = delegate { isBirthdaySet = true; };
            etCardNumber.GotFocus = delegate
            {
                if (cardStatus != SwipingCardStatus.status_succeed)
                {
                    setCardStatus(SwipingCardStatus.status_reading);
                }
            };
            imgCard.Click += delegate
            {
                etCardNumber.Text = "";
                etCardNumber.requestFocus();
                setCardStatus(SwipingCardStatus.status_reading);
            };
            base.initUI();
        }

        protected override void initData()
        {
            base.initData();
            reset();
        }

        private void reset()
        {
            member = null;
            isBirthdaySet = false;
            new UiParams<EditText>().Add(etPhone).Add(etCardNumber).Add(etNickname).Add(etCost).Add(etPledge).Add(etRemark).updateUI(edit => edit.Text = "");
            rbMale.Checked = false;
            rbFemale.Checked = false;
            dpBirthday.Value = DateTime.Now.Date;
            lbMemberTips.Text = "输入手机号后查询会员";
            setCardStatus(SwipingCardStatus.status_click);
            etPhone.requestFocus();
        }

        /// <summary>
        /// The picture and words of the card reading: waiting for a click, reading, read, failed.
        /// </summary>
        private void setCardStatus(SwipingCardStatus status)
        {
            cardStatus = status;
            switch (status)
            {
                case SwipingCardStatus.status_reading:
                    imgCard.Image = Resources.entity_card_read_icon;
                    lbCardTips.Text = "读卡中，请刷卡…";
                    break;
                case SwipingCardStatus.status_succeed:
                    imgCard.Image = Resources.entity_card_read_success_icon;
                    lbCardTips.Text = "读卡成功";
                    break;
                case SwipingCardStatus.status_fial:
                    imgCard.Image = Resources.entity_card_read_fail_icon;
                    lbCardTips.Text = "读卡失败，请点击图标重新刷卡";
                    break;
                default:
                    imgCard.Image = Resources.entity_card_focus_icon;
                    lbCardTips.Text = "请点击图标后刷卡";
                    break;
            }
        }

        /// <summary>
        /// The first member with this phone: its details fill the form, and the card is bound to
        /// it.
        /// </summary>
        [Action(action = FIND_MEMBER)]
        public void findMember(MemberData data)
        {
            member = data;
            etNickname.Text = data.Nickname;
            rbMale.Checked = data.Sex == 1;
            rbFemale.Checked = data.Sex == 2;
            etRemark.Text = data.Remark;
            lbMemberTips.Text = string.IsNullOrEmpty(data.EntityCardNumber) ? string.Format("会员：{0}（{1}）", data.Nickname, data.LevelName)
                : string.Format("会员：{0}（{1}），已绑定实体卡 {2}", data.Nickname, data.LevelName, data.EntityCardNumber);
            etCardNumber.requestFocus();
        }

        /// <summary>
        /// No member has this phone: issuing the card creates one.
        /// </summary>
        [Action(action = NO_MEMBER)]
        public void noMember()
        {
            member = null;
            lbMemberTips.Text = "未找到会员，发卡时将新建会员";
            etNickname.requestFocus();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(etPhone.Text.Trim()))
            {
                DialogManage.getInstance().showToast("请输入手机号");
                return;
            }
            HttpAction.queryMember(etPhone.Text.Trim(), 1, 1);
        }

        /// <summary>
        /// A reader types the card number into the focused field and ends with Enter.
        /// </summary>
        private void readCard()
        {
            setCardStatus(string.IsNullOrEmpty(etCardNumber.Text.Trim()) ? SwipingCardStatus.status_fial : SwipingCardStatus.status_succeed);
            if (cardStatus == SwipingCardStatus.status_succeed)
            {
                etNickname.requestFocus();
            }
        }

        /// <summary>
        /// A found member keeps its level and, unless another date was picked, its birthday; a new
        /// member gets the default level.
        /// </summary>
        private void btnIssue_Click(object sender, EventArgs e)
        {
            string phone = etPhone.Text.Trim();
            string card = etCardNumber.Text.Trim();
            if (string.IsNullOrEmpty(phone))
            {
                DialogManage.getInstance().showToast("请输入手机号");
                return;
            }
            if (string.IsNullOrEmpty(card))
            {
                setCardStatus(SwipingCardStatus.status_fial);
                DialogManage.getInstance().showToast("请先刷卡");
                return;
            }
            MemberData data = new MemberData();
            data.Cellphone = phone;
            data.EntityCardNumber = card;
            data.ChipNumber = "";
            data.LevelName = member != null ? member.LevelName : defaultLevelName();
            data.Birthday = isBirthdaySet ? dpBirthday.Value.ToString("yyyy-MM-dd") : (member != null ? member.Birthday : "");
            data.Nickname = etNickname.Text.Trim();
            data.Sex = rbMale.Checked ? 1 : rbFemale.Checked ? 2 : 0;
            data.CostOfProduction = DecimalUtil.getDecimal(etCost.Text);
            data.CashPledge = DecimalUtil.getDecimal(etPledge.Text);
            data.Remark = etRemark.Text;
            HttpAction.issueCard(data);
        }

        private static string defaultLevelName()
        {
            if (CashierPool.memberLevelList != null)
            {
                foreach (MemberLevelData level in CashierPool.memberLevelList)
                {
                    if (level.IsDefault == 1)
                    {
                        return level.LevelName;
                    }
                }
            }
            return "";
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            reset();
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode != Keys.Return)
            {
                return;
            }
            if (etPhone.TextBox.Focused)
            {
                btnQuery_Click(null, null);
            }
            else if (etCardNumber.TextBox.Focused)
            {
                readCard();
            }
            else
            {
                btnIssue_Click(null, null);
            }
        }
    }
}
