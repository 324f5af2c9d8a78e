/*
 * Opens the member-management dialogs and routes their results back to whichever screen is
 * showing. Each open method checks its input, creates a fresh dialog and keeps it in a field. A
 * later success or data callback can then reach the dialog still on screen. Two pickers reuse a
 * visible dialog instead of stacking a second one. The single instance comes from getInstance
 * through PolicyInjection, so attribute checks such as the permission tag run before the wrapped
 * method.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CommonLib;
using Microsoft.Practices.Unity.InterceptionExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace CashierNew.application.app.controller
{
    class MemberController : MarshalByRefObject
    {
        private static MemberController instance;
        /// <summary>
        /// Kept after opening so that level-change and return-card results can refresh or close the
        /// same dialog. It keeps pointing at the last editor opened, even after that editor closes.
        /// </summary>
        private MemberEditInfoDialog editDialog;//会员编辑
        private MemberReturnCardDialog returnCardDialog;//会员退卡
        private MemberChangePointDialog changePointDialog;//会员修改积分
        private MemberChangeTimesCardDialog changeTimesCardDialog;//会员修改次卡
        private MemberChangeBalanceDialog changeBalanceDialog;//会员修改余额
        /// <summary>
        /// Target of memberInitCouponCard when the member detail page is in front.
        /// </summary>
        private MemberGiftCouponCardDialog giftCouponCardDialog;//会员赠送卡券
        /// <summary>
        /// Target of memberInitTimesCard, which fills it once the times-card list arrives.
        /// </summary>
        private MemberGiftTimesCardDialog giftTimesCardDialog;//会员赠送次卡
        private MemberListChooseDialog memberListChooseDialog;//选择会员
        private InputPointDialog inputPointDialog;//积分选择
        /// <summary>
        /// Only the first call creates the instance. Calls must go through the returned proxy for
        /// attribute handlers to run.
        /// </summary>
        public static MemberController getInstance()
        {
            if (instance == null)
            {
                instance = Microsoft.Practices.EnterpriseLibrary.PolicyInjection.PolicyInjection.Create<MemberController>();
            }
            return instance;
        }

        /// <summary>
        /// A null member shows a toast asking the user to go back and refresh, instead of opening
        /// an empty editor. The same guard repeats in the other open methods below.
        /// </summary>
        public void memberEdit(MemberData memberData)
        {
            if (memberData != null)
            {
                editDialog = new MemberEditInfoDialog();
                editDialog.show(memberData);
            }
            else
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
            }
        }

        public void memberChangeLevelSucceed()
        {
            // Does nothing if no editor was ever opened. Otherwise it asks the last editor opened
            // to refresh after a level change.
            if (editDialog != null)
            {
                editDialog.change();
            }
        }

        public void memberReturnCard(MemberData memberData)
        {
            if (memberData != null)
            {
                returnCardDialog = new MemberReturnCardDialog();
                returnCardDialog.show(memberData);
            }
            else
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
            }
        }

        public void memberReturnCardSucceed()
        {
            // The Visible check skips closing a dialog the user already dismissed. Afterwards the
            // member list child view is shown inside the main form.
            if (editDialog != null && editDialog.Visible)
            {
                editDialog.Close();
            }
            MxUiManage.getInstance().showChildForm<FormMain, ChildMember>();
        }

        public void memberChangePoint(MemberData memberData)
        {
            if (memberData != null)
            {
                changePointDialog = new MemberChangePointDialog();
                changePointDialog.show(memberData);
            }
            else
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
            }
        }

        /// <summary>
        /// The tag's handler sees the call first only when the call is made through the proxy
        /// returned by getInstance.
        /// </summary>
        [CheckPermission(permission = "member_card_times_modify")]
        public void memberChangeTimesCard(List<TimesCardData> cardList, Int64 memberId)
        {
            // A null list and an empty list both end in the no-times-card toast, so the dialog
            // never opens with nothing to edit.
            if (cardList != null && cardList.Count > 0)
            {
                changeTimesCardDialog = new MemberChangeTimesCardDialog();
                changeTimesCardDialog.show(cardList, memberId);
            }
            else
            {
                DialogManage.getInstance().showToast("当前会员没有次卡");
            }
        }

        public void memberChangeBalance(MemberData memberData)
        {
            if (memberData != null)
            {
                changeBalanceDialog = new MemberChangeBalanceDialog();
                changeBalanceDialog.show(memberData);
            }
            else
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
            }
        }

        public void memberModifySuccess()
        {
            // Only the member detail and member recharge pages are told about the change. With any
            // other page in front, the call has no effect.
            if (MxUiManage.getInstance().currChildForm is ChildMemberDetail)
            {
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.MEMBER_MODIFIED);
            }
            else if (MxUiManage.getInstance().currChildForm is ChildMemberRecharge)
            {
                MxUiManage.getInstance().sendMessage<ChildMemberRecharge>(ChildMemberRecharge.MEMBER_MODIFIED);
            }
        }

        public void memberGiftCouponCard(MemberData memberData)
        {
            if (memberData != null)
            {
                giftCouponCardDialog = new MemberGiftCouponCardDialog();
                giftCouponCardDialog.show(memberData);
            }
            else
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
            }
        }

        public void memberInitCouponCard(GiftCardResult giftCardResult)
        {
            // With the gift card page in front, the result goes to that page as a message. On the
            // member detail page it fills the gift-coupon dialog opened there. On any other page
            // it is dropped.
            if (MxUiManage.getInstance().currChildForm is ChildGiftCard)
            {
                MxUiManage.getInstance().sendMessage<ChildGiftCard>(ChildGiftCard.QUERY_COUPON_CARD, giftCardResult, false);
            }
            else if (MxUiManage.getInstance().currChildForm is ChildMemberDetail)//当前页面在会员卡详情
            {
                if (giftCouponCardDialog != null)
                {
                    giftCouponCardDialog.init(giftCardResult);
                }
            }
        }

        public void memberGiftTimesCard(MemberData memberData)
        {
            if (memberData != null)
            {
                giftTimesCardDialog = new MemberGiftTimesCardDialog();
                giftTimesCardDialog.show(memberData);
            }
            else
            {
                DialogManage.getInstance().showToast("数据异常，请返回刷新数据再次尝试");
            }
        }

        public void memberInitTimesCard(QueryTimesCardResult listResult)
        {
            // The list is dropped if no gift times-card dialog has been opened yet.
            if (giftTimesCardDialog != null)
            {
                giftTimesCardDialog.init(listResult);
            }
        }

        public void queryMemberDetail(Int64 memberId)
        {
            HttpAction.getInstance().queryMemberDetail(memberId);
        }

        public void selectMemberList(string search, List<MemberData> memberDatas)
        {
            // A second search while the chooser is still open only brings the existing chooser
            // forward, so the new search text and list are ignored.
            if (memberListChooseDialog != null && memberListChooseDialog.Visible)
            {
                memberListChooseDialog.Focus();
                return;
            }

            memberListChooseDialog = new MemberListChooseDialog();
            // Picking a member sends that member to the member form as its initial data.
            memberListChooseDialog.show(search, memberDatas, (MemberData memberdata) => {
                MxUiManage.getInstance().sendMessage<FormMember>(FormMember.INIT_MEMBER_DATA, memberdata, false);
            });
        }

        //会员卡积分牌点击积分0，输入积分
        public void memberPointTicketDialog()
        {
            // Same reuse rule as the member chooser: a visible point dialog is focused instead of
            // opening another.
            if (inputPointDialog != null && inputPointDialog.Visible)
            {
                inputPointDialog.Focus();
                return;
            }
            inputPointDialog = new InputPointDialog();
            inputPointDialog.Show();
        }
    }
}
