using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.view.form;
using System;
using CashierNew.application.model;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CashierNew
{
    static class Program
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string APP_PATH = AppDomain.CurrentDomain.BaseDirectory;

        [STAThread]
        static void Main(string[] args)
        {
            // Logging is configured first, so WriteLog already works for failures in the steps
            // below.
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            // GDI+ 绘制文字:Mono 的 TextRenderer 在标签高度容不下整行时什么也不画,订单详情里按空标签定高的商品行就会空白
            Application.SetCompatibleTextRenderingDefault(true);
            // CatchException sends UI-thread exceptions to the ThreadException handler below
            // instead of ending the program; this mode only takes effect when set before any
            // window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => WriteLog(e.Exception, "ThreadException");
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => WriteLog(e.ExceptionObject as Exception, "UnhandledException");
            TaskScheduler.UnobservedTaskException += (sender, e) => WriteLog(e.Exception, "UnobservedTaskException");
            ProxyController.getInstance().initProxy();
            InitController.getInstance().initlalize();
            MxUiManage.getInstance().showForm<FormLogin>();
            // Application.Run ends the message loop when this form closes, so the login form must
            // stay open; logout closes every other form but this one.
            Application.Run(MxUiManage.getInstance().currForm);
        }

        /// <summary>
        /// 记录异常日志,isUpload 时同时上报服务器
        /// </summary>
        public static void WriteLog(Exception ex, string msg = null, bool isUpload = true)
        {
            LogHelper.Error(ex, msg);
            if (isUpload)
            {
                HttpAction.uploadException(string.Format("{0}\r\n{1}", msg, ex));
            }
        }

        /// <summary>
        /// 退出程序,isForce 为 false 时先确认
        /// </summary>
        public static void Exit(bool isForce = false)
        {
            if (!isForce && MessageBox.Show("确定退出收银插件吗？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The server-side logout runs only while a session exists; exiting from the login
            // screen skips it.
            if (CashierPool.loginResult != null)
            {
                InitController.getInstance().logout();
            }
            // Environment.Exit ends the process with code 0 without closing the forms one by one.
            Environment.Exit(0);
        }

        /// <summary>
        /// 退出登录并回到登录界面。isForce 为 false 时先确认;isCancelAutoLogin 时登录界面不再自动登录
        /// </summary>
        public static void logout(bool isForce, bool isCancelAutoLogin)
        {
            // Invoke runs the body on the current window's UI thread and blocks the caller until
            // the dialog and the closing are done, so logout works from any thread.
            MxUiManage.getInstance().currForm.Invoke(new Action(() =>
            {
                if (!isForce && MessageBox.Show("确定退出登录吗？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                InitController.getInstance().logout();
                FormLogin.isCancelAutoLogin = isCancelAutoLogin;
                // The forms are copied into a list first, because closing a form removes it from
                // Application.OpenForms while that collection is being walked.
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    // the toast stays: it tells why the session ended (交班成功, 登陆信息过期)
                    if (!(form is FormLogin) && !(form is application.view.dialog.Toast))
                    {
                        form.Close();
                    }
                }
                MxUiManage.getInstance().showForm<FormLogin>();
            }));
        }
    }
}
