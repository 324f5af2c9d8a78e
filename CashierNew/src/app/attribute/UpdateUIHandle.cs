/*
 * Runs the rest of an intercepted call on the UI thread of the current main form, so the methods
 * it wraps can touch controls from worker threads.
 */
using CashierNew.application.app.manage;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;
using System.Windows.Forms;

namespace CashierNew.application.app.attribute
{
    class UpdateUIHandle : ICallHandler
    {
        public int Order { get ; set ; }

        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            // Control.Invoke waits for the delegate to finish, so this is assigned before the
            // return below. currForm must be set for the call to be marshalled.
            IMethodReturn messagereturn = null;
            MxUiManage.getInstance().currForm.Invoke(new Action(() => {
                messagereturn = getNext()(input, getNext);

            }));
            return messagereturn;
        }
    }
}
