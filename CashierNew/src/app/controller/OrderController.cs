/*
 * Opens order dialogs and keeps the open order detail dialog in step with the server.
 * showOrderDetailDialog records the dialog it opens. refreshOrderDetailDialog uses that record to
 * reload the same order and reopen the dialog with fresh data. Refunds pass through a permission
 * tag applied by the proxy from getInstance. A redeploy notice for takeout orders plays a voice
 * prompt.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CommonLib;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace CashierNew.application.app.controller {
	class OrderController : MarshalByRefObject {
		private static OrderController instance;
		/// <summary>
		/// The last detail dialog opened. refreshOrderDetailDialog compares its order id with the
		/// incoming one.
		/// </summary>
		private OrderDetailDialog orderDetailDialog;

		public static OrderController getInstance() {
			if (instance == null) {
				instance = Microsoft.Practices.EnterpriseLibrary.PolicyInjection.PolicyInjection.Create<OrderController>();
			}
			return instance;
		}

		public void showOrderDetailDialog(OrderData data)
		{
            orderDetailDialog = new OrderDetailDialog(data);
			orderDetailDialog.Show();
		}

        public void refreshOrderDetailDialog(long orderId)
        {
            if(orderDetailDialog != null && orderDetailDialog.Visible)
            {
                // If the dialog has no order data, the left side is null, which never equals a
                // long id, so nothing is refreshed.
                if (orderDetailDialog.getOrderData()?.OrderId == orderId)
                {
                    SearchOrder searchOrder = new SearchOrder() { OrderId = orderId };
                    HttpAction.queryOrder(searchOrder, 3, (QueryOrderListResult result) => {
                        if (result != null && result.OrderList != null && result.OrderList.Count > 0)
                        {
                            // The handler is attached before Close so the replacement dialog opens
                            // only after the old one is gone. An empty or null result leaves the
                            // current dialog in place.
                            orderDetailDialog.FormClosed += (object sender, FormClosedEventArgs e) => {
                                showOrderDetailDialog(result.OrderList[0]);
                            };
                            orderDetailDialog.Close();
                        }
                    });
                }
            }
        }

        [CheckPermission(permission = "pay_refund")]
		public void refundOrder(OrderData data)
		{
			RefundProductDialog refundProductDialog = new RefundProductDialog();
			refundProductDialog.show(data);
		}

        public void takeoutRedeployOrder(TakeoutRedeployOrderResult data)
        {
            // Only the takeOut module triggers the spoken reminder; other modules are ignored.
            if (data != null && data.Module.Equals("takeOut"))
            {
                InitController.getInstance().playSound("你有外送订单无骑手接单，请重新发起配送", 1);
            }
        }
    }
}
