/*
 * Call handler that runs the intercepted method once and then reruns it every period milliseconds
 * on a System.Timers.Timer. Timers are stored by name in the shared MxUiManage.Timers dictionary,
 * so intercepting again under the same name replaces the earlier timer. If period is not positive
 * or name is empty, the call runs just once.
 */
using CashierNew.application.app.manage;
using log4net;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;

namespace CashierNew.application.app.attribute
{
    class TimerHandle : Microsoft.Practices.Unity.InterceptionExtension.ICallHandler
    {
        public int Order { get; set; }
        public int period { set; get; }
        public string name { set; get; }
        public Microsoft.Practices.Unity.InterceptionExtension.IMethodReturn Invoke(Microsoft.Practices.Unity.InterceptionExtension.IMethodInvocation input, Microsoft.Practices.Unity.InterceptionExtension.GetNextHandlerDelegate getNext)
        {
            if (period > 0 && !String.IsNullOrEmpty(name))
            {
                System.Timers.Timer timer;
                // An existing timer under this name is stopped and disposed, and a fresh one takes
                // its slot, so only one repeating timer per name remains.
                if (MxUiManage.getInstance().Timers.ContainsKey(name))
                {
                    timer = MxUiManage.getInstance().Timers[name];
                    timer.Stop();
                    timer.Dispose();
                    timer = new System.Timers.Timer();
                    MxUiManage.getInstance().Timers[name] = timer;
                }
                else
                {
                    timer = new System.Timers.Timer();
                    MxUiManage.getInstance().Timers.Add(name, timer);
                }
                // The first run is synchronous on the caller's thread. Later runs come from
                // Elapsed, which runs on a thread-pool thread because no SynchronizingObject is
                // set.
                getNext()(input, getNext);
                timer.Elapsed += new System.Timers.ElapsedEventHandler((o, e) =>
                {
                    getNext()(input, getNext);
                });
                // For example, a period of 1000 reruns the target about once a second until the
                // timer is replaced.
                timer.Interval = period;   //设置计时器的时间间隔
                timer.AutoReset = true;
                timer.Enabled = true;
            }
            else
            {
                getNext()(input, getNext);
            }
            return input.CreateMethodReturn("");
        }
    }
}
