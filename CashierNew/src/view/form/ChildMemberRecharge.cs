using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 会员充值:先找到会员(手机号/卡号),再选充值套餐或输入金额,扫顾客付款码充值
    /// </summary>
    public partial class ChildMemberRecharge : BaseForm
    {
        public const int LOAD_DATA = 1001;
        public const int REQUEST_CODE = 1002;
        public const int MEMBER_MODIFIED = 1007;

        private MemberData member;
        private RechargeData recharge;
        private bool isRefreshMember;

        public ChildMemberRecharge()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            btnSearch.initStyle(ButtonType.raduis32_line_them);
            btnRecharge.initStyle(ButtonType.raduis32_fill);
            lbPay.ForeColor = MxColor.Default.text_red;
            gridRecharge.DataGridViewItem = new MemberRechargeAdapter();
            gridRecharge.IsAddClickColor = false;
            gridRecharge.selectItem += selectRecharge;
            memberList.setAdapter(new MemberAdapter());
            memberList.selectItem += selectMember;
            etAmount.TextChangeListener = delegate (string text)
            {
                // A typed amount replaces the chosen package.
                if (!string.IsNullOrEmpty(text))
                {
                    gridRecharge.setSelectIndex(-1);
                    recharge = null;
                }
                showPay();
            };
            base.initUI();
        }

        /// <summary>
        /// The member handed in through CashierPool.curRechargeMember (member list, checkout member
        /// window, issued card) is taken and cleared; without one the page asks for a search first.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            setMember(CashierPool.curRechargeMember);
            CashierPool.curRechargeMember = null;
            etSearch.Text = member == null ? "" : member.Cellphone;
            etAmount.Text = "";
            etCode.Text = "";
            recharge = null;
            gridRecharge.DataSource = new List<RechargeData>();
            HttpAction.queryRecharge();
            if (member == null)
            {
                etSearch.requestFocus();
            }
            else
            {
                etCode.requestFocus();
            }
        }

        private void setMember(MemberData member)
        {
            this.member = member;
            memberList.Visible = false;
            gridRecharge.Visible = true;
            lbMember.Text = member == null ? "请先查询会员" : string.Format("{0}  {1}  {2}  余额：￥{3}  积分：{4}", member.Nickname, member.Cellphone, member.LevelName,
                DecimalUtil.decimal2String(member.RemainAmount), DecimalUtil.decimal2String_0(member.RemainPoint));
        }

        /// <summary>
        /// The recharge packages, or the members found by a search: one is taken at once, several
        /// are listed to choose from.
        /// </summary>
        [Action(action = LOAD_DATA)]
        public void loadData(object result)
        {
            if (result is QueryRechargeResult rechargeResult)
            {
                gridRecharge.DataSource = rechargeResult.RechargeList ?? new List<RechargeData>();
                return;
            }
            QueryMemberResult memberResult = result as QueryMemberResult;
            if (memberResult == null)
            {
                return;
            }
            List<MemberData> list = new List<MemberData>();
            list.AddRange(memberResult.MemberList ?? new List<MemberData>());
            list.AddRange(memberResult.MoreMemberList ?? new List<MemberData>());
            if (isRefreshMember)
            {
                isRefreshMember = false;
                MemberData same = member == null ? null : list.Find(item => item.MemberId == member.MemberId);
                if (same != null)
                {
                    setMember(same);
                }
                return;
            }
            if (list.Count == 0)
            {
                DialogManage.getInstance().showToast("查无会员");
            }
            else if (list.Count == 1)
            {
                setMember(list[0]);
                etCode.requestFocus();
            }
            else
            {
                lbMember.Text = string.Format("找到{0}位会员，请选择", list.Count);
                gridRecharge.Visible = false;
                memberList.Visible = true;
                memberList.setSource(new ListSource<MemberData>(list));
            }
        }

        /// <summary>
        /// A change was made to the member elsewhere: it is looked up again by phone.
        /// </summary>
        [Action(action = MEMBER_MODIFIED)]
        public void memberModified()
        {
            if (member != null)
            {
                isRefreshMember = true;
                HttpAction.queryMember(member.Cellphone, 1, 20);
            }
        }

        /// <summary>
        /// A pay code scanned while this page is in view pays the recharge.
        /// </summary>
        [Action(action = REQUEST_CODE)]
        public void requestCode(string code)
        {
            etCode.Text = code;
            goRecharge();
        }

        private void selectMember()
        {
            // The row's 充值 button also hands the member over through the pool.
            CashierPool.curRechargeMember = null;
            setMember((MemberData)memberList.getSelectData());
            etCode.requestFocus();
        }

        private void selectRecharge()
        {
            recharge = (RechargeData)gridRecharge.getSelectData();
            etAmount.Text = "";
            showPay();
        }

        private void showPay()
        {
            if (recharge != null)
            {
                lbPay.Text = string.Format("充值：￥{0}  赠送：￥{1}", DecimalUtil.decimal2String(recharge.BaseCash), DecimalUtil.decimal2String(recharge.GiftCash));
            }
            else
            {
                lbPay.Text = string.IsNullOrEmpty(etAmount.Text) ? "" : string.Format("充值：￥{0}", etAmount.Text);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string search = etSearch.Text.Trim();
            if (string.IsNullOrEmpty(search))
            {
                DialogManage.getInstance().showToast("请输入手机号或会员卡号");
                return;
            }
            isRefreshMember = false;
            HttpAction.queryMember(search, 1, 20);
        }

        /// <summary>
        /// A package pays its base cash with its gift (rechargeId set); a typed amount pays itself
        /// with no gift (rechargeId 0). Without a pay code the pay window waits for one.
        /// </summary>
        private void btnRecharge_Click(object sender, EventArgs e)
        {
            goRecharge();
        }

        private void goRecharge()
        {
            if (member == null)
            {
                DialogManage.getInstance().showToast("请先查询会员");
                return;
            }
            PayData payData = new PayData();
            payData.MemberId = member.MemberId;
            if (recharge != null)
            {
                payData.RechargeId = recharge.RechargeId;
                payData.Amount = DecimalUtil.decimal2String(recharge.BaseCash);
                payData.GiftAmount = DecimalUtil.decimal2String(recharge.GiftCash);
            }
            else if (!string.IsNullOrEmpty(etAmount.Text))
            {
                payData.Amount = etAmount.Text;
                payData.GiftAmount = "0";
            }
            else
            {
                DialogManage.getInstance().showToast("请选择充值套餐或输入充值金额");
                return;
            }
            if (DecimalUtil.getDecimal(payData.Amount).CompareTo(decimal.Zero) <= 0)
            {
                DialogManage.getInstance().showToast("请输入大于0的充值金额");
                return;
            }
            payData.PayAmount = payData.Amount;
            string code = etCode.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                MainController.getInstance().payScanCode(payData.Amount, true);
                return;
            }
            payData.PayType = PayTypeUtil.getPayType(code);
            if (string.IsNullOrEmpty(payData.PayType))
            {
                DialogManage.getInstance().showToast("请输入正确的付款码");
                return;
            }
            payData.AuthCode = code;
            payData.CodeId = MainController.getInstance().getCashDeskCodeId();
            etCode.Text = "";
            MainController.getInstance().showPayDialog(delegate
            {
                HttpAction.recharge(payData);
            });
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                if (etSearch.TextBox.Focused)
                {
                    btnSearch_Click(null, null);
                }
                else
                {
                    goRecharge();
                }
            }
        }
    }
}
