/*
 * Policy-injection attribute for methods that hands its second property to a new LimitClickHandle
 * whenever the interception pipeline asks for a handler.
 */
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;

namespace CashierNew.application.app.attribute
{
    [AttributeUsage(AttributeTargets.Method)]
    class LimitClickAttribute : HandlerAttribute
    {
        /// <summary>
        /// Copied to the handler unchanged; this class applies no range check.
        /// </summary>
        public int second { set; get; }
        public override ICallHandler CreateHandler(Microsoft.Practices.Unity.IUnityContainer container)
        {
            return new LimitClickHandle()
            {
                second = second
            };
        }
    }
}
