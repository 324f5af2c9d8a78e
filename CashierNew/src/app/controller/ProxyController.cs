/*
 * Tests a proxy server and sets the process-wide proxy from saved settings. check runs one web
 * request on a pool thread and reports success or failure back on the UI thread through the
 * callback. initProxy reads the configured proxy type, address and port. It then installs that
 * proxy as the default for later web requests.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CommonLib;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;
using System.Net;
using System.Runtime.Remoting;
using System.Threading.Tasks;

namespace CashierNew.application.app.controller
{
    class ProxyController : MarshalByRefObject
    {
        public delegate void CallBack(bool isSuccess);

        private static ProxyController instance;

        public static ProxyController getInstance()
        {
            if (instance == null)
            {
                instance = Microsoft.Practices.EnterpriseLibrary.PolicyInjection.PolicyInjection.Create<ProxyController>();
            }
            return instance;
        }

        /// <summary>
        /// A request counts as successful only when the page comes back with a non-empty body.
        /// Passing notUesProxy as true tests the direct connection and ignores ip and port.
        /// </summary>
        public void check(string ip, string port, bool notUesProxy = false, CallBack callBack = null)
        {
            Task.Factory.StartNew(()=> {
                try
                {
                    System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://www.baidu.com");
                    req.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0; QQWubi 133; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; CIBA; InfoPath.2)";
                    WebProxy wp = new WebProxy();
                    // A WebProxy without an address sends the request directly, which is how the
                    // no-proxy test works.
                    if (!notUesProxy)
                    {
                        // A port that is not a number, such as abc, makes the Uri constructor
                        // throw. That exception lands in the catch and is reported as false.
                        wp.Address = new Uri($"http://{ip}:{port}");
                    }
                    req.Proxy = wp;
                    req.Method = "GET";
                    // Fifteen seconds, in milliseconds. A timeout throws and is reported as false.
                    req.Timeout = 15000;

                    string strResult = null;
                    using (System.Net.WebResponse wr = req.GetResponse())
                    {
                        //在这里对接收到的页面内容进行处理
                        using (System.IO.Stream s = wr.GetResponseStream())
                        {
                            using (System.IO.StreamReader sr = new System.IO.StreamReader(s, System.Text.Encoding.UTF8))
                            {
                                strResult = sr.ReadToEnd();
                            }
                        }
                    }

                    // Skipped when no form is current, and in that case the callback never runs.
                    MxUiManage.getInstance().currForm?.Invoke(new Action(() => {
                        callBack?.Invoke(!string.IsNullOrEmpty(strResult)); //如果读取内容为空不认为是代理设置
                    }));
                }
                catch
                {
                    MxUiManage.getInstance().currForm?.Invoke(new Action(() => {
                        callBack?.Invoke(false);
                    }));
                }
            }).ContinueWith(t =>
            {
                // Runs only if the task itself faults. That happens when an exception escapes the
                // catch block, for example from the UI invoke inside it.
                Program.WriteLog(t.Exception, "TaskException：代理服务器", false);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        public void initProxy()
        {
            try
            {
                ProxyType proxyType = CashierConfig.getProxyType();
                
                WebProxy myProxy = new WebProxy();
                // All four conditions must hold, for example type HTTP with both ip and port
                // filled in. Otherwise the proxy stays without an address and requests go direct.
                if (!string.IsNullOrEmpty(proxyType.Type) && proxyType.Type.Contains("HTTP") && !string.IsNullOrEmpty(proxyType.ProxyIp) && !string.IsNullOrEmpty(proxyType.ProxyPort))
                {
                    myProxy.Address = new Uri($"http://{proxyType.ProxyIp}:{proxyType.ProxyPort}");
                }

                // Replaces the default for every later WebRequest that does not set its own proxy.
                // If anything above throws, the old default is kept because the exception is
                // swallowed.
                WebRequest.DefaultWebProxy = myProxy;
            }
            catch
            {
            }
        }
    }
}
