/*
 * Holds experiments with the platform's thread pool, tasks and asynchronous delegates, next to one
 * intercepted entry point. getInstance hands out a single proxy-wrapped instance, and checkout
 * carries a Timer tag for the interception pipeline. delegateTest starts a delegate asynchronously
 * and polls it, and CallBack finishes that call.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CashierNew.application.app.controller {
	class ControllerTest : MarshalByRefObject {
		private static ControllerTest instance;

		/// <summary>
		/// Created lazily through PolicyInjection, so calls go through a proxy that applies
		/// attribute handlers such as Timer. Deriving from MarshalByRefObject is what lets that
		/// proxy intercept the calls.
		/// </summary>
		public static ControllerTest getInstance() {
			if (instance == null) {
				instance = Microsoft.Practices.EnterpriseLibrary.PolicyInjection.PolicyInjection.Create<ControllerTest>();
			}
			return instance;
		}
		[Timer(period = 1000, name = "aaa")]
		public void checkout(string amount) {
			Console.WriteLine("权限通过验证："+amount);

        }
		private void test(object state) {

        }

		private void thread() {
			// These limits are process-wide and affect every user of the thread pool, not only
			// this class.
			System.Threading.ThreadPool.SetMaxThreads(20, 20);
			System.Threading.ThreadPool.SetMinThreads(3, 3);
			ThreadPool.QueueUserWorkItem(test);

			Task task = new Task(() => { });//创建任务
			task.Start();//开始任务
			task.ContinueWith((t) => {
			});//任务全部完成后再执行一个任务

			Task.Factory.StartNew(() => {
			});
		}


        private void json()
        {

		}

		//委托的使用
		private void delegateTest()
		{
			Console.WriteLine("开始烧水了");

			IAsyncResult async = new DoWorkHandler(delegate ()
			{
				Thread.Sleep(5000);
			}).BeginInvoke(CallBack, null);
			// Polls once a second, so during the five-second sleep above the waiting message
			// prints about five times before completion.
			while (!async.IsCompleted)
			{
				Console.WriteLine("水还没烧好，先干点其的他事情吧");

				Thread.Sleep(1000);
			}
			Console.WriteLine("水烧好了");
		}

		/// <summary>
		/// EndInvoke must be called with the same IAsyncResult to complete the asynchronous call.
		/// The delegate is recovered from the AsyncResult wrapper for that purpose.
		/// </summary>
		private void CallBack(IAsyncResult result)
		{
			Console.WriteLine("水烧好了的回调");
			((result as System.Runtime.Remoting.Messaging.AsyncResult).AsyncDelegate
				 as DoWorkHandler
				).EndInvoke(result);
		}
		public delegate void DoWorkHandler();
	}
}
