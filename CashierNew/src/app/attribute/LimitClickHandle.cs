/*
 * Passes every intercepted call straight on to the next handler in the pipeline and returns that
 * handler's result. Order and second can be set, but Invoke does not read either of them.
 */
using CashierNew.application.app.manage;
using Microsoft.Practices.Unity.InterceptionExtension;
using System.Windows.Forms;

namespace CashierNew.application.app.attribute
{
    class LimitClickHandle : ICallHandler
    {
        public int Order
        {
            get;
            set;
        }

        public int second
        {
            get;
            set;
        }

        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            return getNext()(input, getNext);
        }
    }
}
