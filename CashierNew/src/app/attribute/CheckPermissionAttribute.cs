/*
 * Policy-injection attribute for methods: when Unity interception asks it for a handler, it
 * returns a CheckPermissionHandle carrying this attribute's permission string.
 */
using CashierNew.application.view.dialog;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;

namespace CashierNew.application.app.attribute
{
    [AttributeUsage(AttributeTargets.Method)]
    class CheckPermissionAttribute : HandlerAttribute
    {
        public String permission { set; get; }
        /// <summary>
        /// Builds a fresh handler on each call and copies permission into it; the container
        /// argument is not used.
        /// </summary>
        public override ICallHandler CreateHandler(Microsoft.Practices.Unity.IUnityContainer container)
        {
            return new CheckPermissionHandle()
            {
                permission = permission
            };
        }
    }
}
