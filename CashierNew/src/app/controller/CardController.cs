/*
 * Links card and coupon actions to the app's dialog, sound, print and HTTP helpers. One shared
 * instance is made lazily through PolicyInjection.Create instead of new, so calls can be wrapped
 * by injection policies; the class derives from MarshalByRefObject so it can be proxied. Coupon
 * verification can play a sound before printing. Times-card printing raises the record's print
 * count and reports it to the server only after the print callback reports success.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using System;

namespace CashierNew.application.app.controller
{
    /// <summary>
    /// 卡券操作
    /// </summary>
    class CardController : MarshalByRefObject
    {
        private static CardController instance;
        public static CardController getInstance()
        {
            if (instance == null)
            {
                instance = PolicyInjection.Create<CardController>();
            }
            return instance;
        }

        public void printAndPlayVoice(MemberCouponsData data, bool isPlayVoice)
        {
            // Null data shows a toast and returns, so no sound plays and nothing prints.
            if (data == null)
            {
                DialogManage.getInstance().showToast("数据异常，请检查数据是否正确");
                return;
            }

            if (isPlayVoice)
                InitController.getInstance().playSound("卡券核销成功", 1);

            PrintHelper.getInstance().verifyCard(data);
        }

        /// <summary>
        /// 次卡打印
        /// </summary>
        /// <param name="data"></param>

        public void timesCardPrint(TimesCardRecordData data)
        {
            if (data == null)
            {
                DialogManage.getInstance().showToast("数据异常，请检查数据是否正确");
                return;
            }
            PrintHelper.getInstance().printMeasuredCardRecord(data, (success) =>
            {
                // The count only rises on a successful print, so failed prints are not counted.
                if (success)
                {
                    data.plusPrintCount();
                    // Sent after plusPrintCount, so the server gets the new count; for example,
                    // PrintCount 2 becomes 3 and 3 is uploaded.
                    HttpAction.updateMeasuredPrintCount(data.RecordId,data.PrintCount);
                }
            });
        }

        /// <summary>
        /// 使用计次卡进行核销
        /// </summary>
        /// <param name="waitForVerifyResult"></param>
        public void findMeasuredCard(WaitForVerifyResult waitForVerifyResult)
        {
            // Each call opens a new dialog; the wait result is handed to show as it is.
            TimesCardVerifyDialog dialog = new TimesCardVerifyDialog();
            dialog.show(waitForVerifyResult);
        }
    }
}
