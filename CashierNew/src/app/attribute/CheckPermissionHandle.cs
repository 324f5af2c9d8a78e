/*
 * Unity call handler that asks HttpAction to verify the user's permission and passes a callback.
 * The rest of the interception chain, and so the target method, runs only when that callback
 * receives true.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view;
using CashierNew.application.view.dialog;
using CashierNew.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace CashierNew.application.app.attribute
{
	class CheckPermissionHandle : Microsoft.Practices.Unity.InterceptionExtension.ICallHandler
	{
		public int Order { get; set; }
		public string permission { set; get; }

		public Microsoft.Practices.Unity.InterceptionExtension.IMethodReturn Invoke(Microsoft.Practices.Unity.InterceptionExtension.IMethodInvocation input, Microsoft.Practices.Unity.InterceptionExtension.GetNextHandlerDelegate getNext)
		{
			HttpAction.verifyUserPermission(permission, new PermissionDialog.PassDeledate(isPass =>
			{
				if (isPass)
				{
					getNext()(input, getNext);
				}
			}), null);
			// Returns an empty-string result whatever the permission outcome. Any value the target
			// produces inside the callback is discarded.
			return input.CreateMethodReturn("");
		}
	}
}
