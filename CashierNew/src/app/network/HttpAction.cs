/*
 * Wraps the cashier's calls to its backend. Each public method builds a form dictionary and hands
 * it to one private post pipeline. post throttles bursts per route, signs the JSON body together
 * with the header fields and KEY, sends it on a worker task, and routes the reply by its status
 * code to an HttpListener's success or fail handler on the current form's thread. Static state
 * links the calls: loginResult supplies the access token, a -1 status triggers one shared token
 * refresh that replays waiting requests, and most handlers store their result in CashierPool or
 * send a message to the open child form. Instance methods are reached through the PolicyInjection
 * proxy from getInstance; static ones are called directly.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.data.result;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.net;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.Properties;
using CommonLib;
using Device.scanner;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace CashierNew.application.app.network
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets PolicyInjection.Create wrap the class in a remoting
    /// proxy. Only instance methods called on that proxy can be intercepted for attributes such as
    /// CheckPermission. Static methods, and calls made on a plain new HttpAction, never pass
    /// through the proxy.
    /// </summary>
    internal class HttpAction : MarshalByRefObject
    {
        /// <summary>
        /// Appended last to the string that post hashes into the sign header. It is not sent as a
        /// header or in the body.
        /// </summary>
        public static string KEY = MxConfig.Default.URL_KEY;
        /// <summary>
        /// Base address put in front of relative routes such as /api/User/login. The update-check
        /// and exception-upload URLs from MxConfig are posted without it.
        /// </summary>
        public static string HTTP = MxConfig.Default.URL_HTTP;

        /// <summary>
        /// Created lazily by getInstance with no locking. It is the object through which the
        /// instance methods of this class are called.
        /// </summary>
        private static HttpAction instance;

        /// <summary>
        /// Set to false by the first post after it configures ServicePointManager, so those
        /// process-wide settings are applied once per run.
        /// </summary>
        private static bool isFirst = true;

        /// <summary>
        /// Latest TotalCount values from queryOrder type 2 for the two order kinds. They are kept
        /// apart so each reply replaces only its own half before both are summed into the window
        /// badge.
        /// </summary>
        private static int orderCount, smOrderCount;

        /// <summary>
        /// True while a refresh-token request is in flight; refreshToken queues new callers instead
        /// of starting a second refresh. post clears it when a transport failure is not retried,
        /// when the task throws, and when the refresh route itself answers -1, so a failed refresh
        /// does not block all later refreshes.
        /// </summary>
        private static bool isRefreshTokening = false;

        /// <summary>
        /// Per-route data for post's burst check: the time of the last call and how many calls in a
        /// row each came within 50 timestamp units of the call before.
        /// </summary>
        private static Dictionary<string, PostLimitData> limitData = new Dictionary<string, PostLimitData>();

        /// <summary>
        /// Replays waiting on a refresh that is already running. refreshToken runs them after a
        /// successful refresh only when there are eight or fewer, and clears the list after any
        /// success. The list is also cleared when the refresh route answers -1.
        /// </summary>
        private static List<Action> cacheActions = new List<Action>();

        /// <summary>
        /// Barcodes from the coupon SKU pages, kept in the case they arrived in. The list is
        /// rebuilt from page 1 and given to ScanerHook when paging ends.
        /// </summary>
        private static List<string> equalsString = new List<string>();

        /// <summary>
        /// Returns the shared proxy. Call acceptOrder and the CheckPermission-tagged members on
        /// this object so the proxy sees the call.
        /// </summary>
        public static HttpAction getInstance()
        {
            if (instance == null)
            {
                instance = PolicyInjection.Create<HttpAction>();
            }
            return instance;
        }

        /// <summary>
        /// Overload for calls that show a loading message. An empty or null tips sends at once
        /// without a dialog. Otherwise the send becomes the action passed to showLoadingDialog, and
        /// post closes that dialog when a reply or a final failure arrives.
        /// </summary>
        private static void post(string uri, object data, string tips, HttpListener listener)
        {
            if (string.IsNullOrEmpty(tips))
            {
                post(uri, data, listener);
                return;
            }
            DialogManage.getInstance().showLoadingDialog(tips, () =>
            {
                post(uri, data, listener);
            });
        }

        /// <summary>
        /// Core sender. Calls that pass a listener plus a trailing int bind here, and so does
        /// updateTradePrintCount with its null listener; the tips overload also ends here. tryCount
        /// counts automatic resends after transport failures and starts at 0.
        /// </summary>
        private static void post(string uri, object data, HttpListener listener, int tryCount = 0)
        {
            // One-time setup on the first send. Each post starts its own task, and raising
            // DefaultConnectionLimit to 512 lets many of them talk to the same host in parallel.
            // The validation callback accepts a server certificate only when SslPolicyErrors is
            // None.
            if (isFirst)
            {
                ServicePointManager.DefaultConnectionLimit = 512;
                ServicePointManager.ServerCertificateValidationCallback = delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                };
                isFirst = false;
            }
            // Captured once on the calling thread and used for both the burst check and the signed
            // timestamp header. The header therefore carries the time post was called, not the
            // time the task starts sending.
            long currTime = DateTimeUtil.getTimestamp();
            // The first call to a route only creates its entry. Counting starts with the second
            // call.
            if (!limitData.ContainsKey(uri))
            {
                limitData.Add(uri, new PostLimitData());
            }
            else
            {
                // Each call is compared with the call just before it on the same route. A gap
                // under 50 adds to Count, a longer gap resets Count to 0, and the stored time
                // moves forward either way. For example, with the last call stored at 1000, calls
                // at 1030 and 1070 each add to Count, and a call at 1200 resets it.
                PostLimitData postData = limitData[uri];
                if (currTime - postData.CurrentTimeMillis < 50)
                {
                    postData.AddCount();
                }
                else
                {
                    postData.Count = 0;
                }
                postData.CurrentTimeMillis = currTime;
                // Once Count passes 15 on any route except /api/Order/orderList, post logs the
                // route, calls Program.Exit and sends nothing. Requests to the orderList route are
                // never stopped here, but /api/Order/remindOrderList is not exempt.
                if (postData.Count > 15 && !uri.Equals("/api/Order/orderList"))
                {
                    Program.WriteLog(null, uri + "  访问次数异常");
                    Program.Exit();
                    return;
                }
            }
            // Everything below runs on a thread-pool task, so post returns immediately. Results
            // reach the caller only through the listener, and exceptions in the task are logged
            // here rather than thrown to the caller.
            Task.Factory.StartNew(delegate ()
            {
                try
                {
                    // This one JSON string is both hashed into sign and sent as the body, so the
                    // signature covers exactly the bytes that go out.
                    string jsonString = Json.toJsonString(data);
                    Encoding encoding = Encoding.UTF8;
                    WebClientPro webClient = new WebClientPro(30000);
                    webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    // With no login yet (loginResult null), the token header and the signed
                    // accessToken field are both empty strings. The first login request is sent
                    // this way.
                    string accessToken = "";
                    if (CashierPool.loginResult != null)
                    {
                        accessToken = CashierPool.loginResult.AccessToken;
                    }
                    string appType = MxConfig.Default.APP_TYPE;
                    string appVersion = UpdateHelper.getVersionName();
                    string lang = "zh-cn";
                    // nonceStr (16 characters drawn from lowercase letters and digits) and uuid
                    // are new for every attempt, including automatic resends, because each resend
                    // calls post again.
                    string nonceStr = RandomUtil.getRandomString(16, STRING_TYPE.LETTERLOWER_NUMBER);
                    string timestamp = currTime.ToString();
                    string uuid = RandomUtil.getUUIDNoLine();
                    // The signed string lists the header fields as name=value pairs in a fixed
                    // alphabetical order, then body and key, joined by &, and is passed to
                    // getMD5Code. Changing any header value, the order of the pairs, or the body
                    // after this point makes sign describe different data from what is sent.
                    string sign = MD5Util.getMD5Code(new StringBuilder("accessToken=").Append(accessToken)
                        .Append("&appType=").Append(appType)
                        .Append("&appVersion=").Append(appVersion)
                        .Append("&lang=").Append(lang)
                        .Append("&nonceStr=").Append(nonceStr)
                        .Append("&timestamp=").Append(timestamp)
                        .Append("&uuid=").Append(uuid)
                        .Append("&body=").Append(jsonString)
                        .Append("&key=").Append(KEY).ToString());
                    // Each signed field also goes out as a header of the same name. isCamel and
                    // user-agent (appType+appVersion) are extra headers that are not part of the
                    // signature.
                    webClient.Headers.Add("accessToken", accessToken);
                    webClient.Headers.Add("appType", appType);
                    webClient.Headers.Add("appVersion", appVersion);
                    webClient.Headers.Add("lang", lang);
                    webClient.Headers.Add("nonceStr", nonceStr);
                    webClient.Headers.Add("timestamp", timestamp);
                    webClient.Headers.Add("uuid", uuid);
                    webClient.Headers.Add("sign", sign);
                    webClient.Headers.Add("isCamel", "1");
                    webClient.Headers.Add("user-agent", string.Format("{0}+{1}", appType, appVersion));

                    // Only /api/Pay/v3Micropay and /api/Pay/queryTrade get request, response and
                    // error log lines. All three carry the same uuid, so one payment attempt can
                    // be followed across them. The request and response payloads pass through
                    // RSAHelper.RsaEncrypt before they are logged.
                    bool isPayAction = false;
                    if (uri.Equals("/api/Pay/v3Micropay") || uri.Equals("/api/Pay/queryTrade"))
                    {
                        isPayAction = true;
                    }
                    if (isPayAction)
                    {
                        LogHelper.Info(string.Format("HTTP:uuid={0};postData={1}", uuid,
                            RSAHelper.RsaEncrypt(string.Format("{0};{1}", uri, jsonString))));
                    }
                    byte[] result;
                    try
                    {
                        // These two MxConfig routes are used as the whole address; every other uri
                        // is appended to HTTP.
                        if (uri.Equals(MxConfig.Default.URL_CHECK_UPDATE) || uri.Equals(MxConfig.Default.URL_EXCEPTION))
                        {
                            result = webClient.UploadData(uri, "POST", encoding.GetBytes(jsonString));
                        }
                        else
                        {
                            StringBuilder urlBuilder = new StringBuilder(HTTP);
                            urlBuilder.Append(uri);
                            result = webClient.UploadData(urlBuilder.ToString(), "POST", encoding.GetBytes(jsonString));
                        }
                    }
                    catch (WebException ex)
                    {
                        // UploadData raises WebException for transport problems such as timeouts,
                        // and also for HTTP error replies. Both take this path instead of the
                        // status switch below.
                        string errorMessage = string.Format("网络异常({0})：{1}", (int)ex.Status, ex.Status);
                        Program.WriteLog(ex, uri + "  " + errorMessage);
                        if (isPayAction)
                        {
                            LogHelper.Error(ex, string.Format("HTTP:uuid={0};", uuid));
                        }
                        // Automatic resend applies only when the listener exists and its
                        // isExceptionTry is set. Failures with tryCount 0, 1 and 2 resend at once
                        // with the count raised, so up to four sends happen before the count
                        // reaches 3. A failure at 3 asks the user instead, and agreeing restarts
                        // from 0. Each resend is a fresh post call: it passes the burst check
                        // again and gets a new nonce, uuid and sign. The loading dialog stays open
                        // during automatic resends.
                        if (tryCount < 3 && listener != null && listener.isExceptionTry)
                        {
                            tryCount++;
                            post(uri, data, listener, tryCount);
                        }
                        else if (tryCount == 3 && listener != null && listener.isExceptionTry)
                        {
                            DialogManage.getInstance().showConfirmDialog("网络连接超时，请问是否尝试重新请求？", delegate (bool b)
                            {
                                if (b)
                                {
                                    post(uri, data, listener, 0);
                                }
                            });
                        }
                        else
                        {
                            // No resend: close the dialog, show the error and clear
                            // isRefreshTokening in case this was the refresh call, so a later -1
                            // can start a new refresh. The listener's fail handler is not called
                            // on this path.
                            DialogManage.getInstance().closeLoadingDialog();
                            DialogManage.getInstance().showToast(errorMessage);
                            isRefreshTokening = false;
                        }
                        // Returns before result is read, because result was never assigned when
                        // the send failed.
                        return;
                    }
                    // CheckUpdate posts without tips, so its reply leaves any open dialog alone.
                    // Every other reply closes the loading dialog before its listener runs.
                    if (!uri.Equals(MxConfig.Default.URL_CHECK_UPDATE))
                    {
                        DialogManage.getInstance().closeLoadingDialog();
                    }
                    // This route's reply is not an HttpResult envelope. Its raw text is passed in
                    // data with no status check, and requestBaiduToken parses it itself.
                    if (uri.Equals("/api/Sound/baiduToken"))
                    {
                        HttpResult httpResult = new HttpResult();
                        httpResult.data = encoding.GetString(result);
                        MxUiManage.getInstance().currForm?.Invoke(new Action(() =>
                        {
                            listener?.success?.Invoke(httpResult);
                        }));
                        return;
                    }
                    string responseText = encoding.GetString(result);
                    if (isPayAction)
                    {
                        LogHelper.Info(string.Format("HTTP:uuid={0};responseData={1}", uuid, RSAHelper.RsaEncrypt(responseText)));
                    }
                    // An empty body, or one starting with "<" such as an HTML error page, cannot
                    // be read as the JSON envelope. post shows a toast and calls neither listener
                    // handler.
                    if (string.IsNullOrEmpty(responseText) || responseText.StartsWith("<"))
                    {
                        DialogManage.getInstance().showToast("服务器出错，请通知技术人员");
                        return;
                    }
                    // status picks the handler. 0 goes to fail. 1, -4 and -6 all go to success,
                    // where callers such as microPay tell them apart by Success.status. -1
                    // refreshes the token and replays the call, and -2 logs out. Any other status
                    // calls neither handler.
                    HttpResult response = Json.parseObject<HttpResult>(responseText);
                    switch (response.status)
                    {
                        case 0:
                            // Listeners run through currForm's Invoke, so handlers run on that
                            // form's thread and can touch its controls rather than running on the
                            // worker task.
                            MxUiManage.getInstance().currForm?.Invoke(new Action(() =>
                            {
                                listener?.fail?.Invoke(response);
                            }));
                            break;
                        case 1:
                            MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                            {
                                listener?.success?.Invoke(response);
                            }));
                            break;
                        case -1:
                            // Expired access token: refreshToken gets a new one and then reruns
                            // this same call with the same data and listener, so the replay is
                            // signed with the new token. If the refresh route itself answers -1,
                            // it is not retried: the flag is cleared and every queued replay is
                            // dropped.
                            if (!uri.Equals("/api/User/refreshToken"))
                            {
                                refreshToken(delegate ()
                                {
                                    post(uri, data, listener);
                                });
                            }
                            else
                            {
                                isRefreshTokening = false;
                                cacheActions.Clear();
                            }
                            break;
                        case -2:
                            // -2 ends the session with a toast and Program.logout(true, true); no
                            // listener handler runs.
                            DialogManage.getInstance().showToast("登陆信息过期，请重新登陆");
                            Program.logout(true, true);
                            break;
                        case -4:
                            MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                            {
                                listener?.success?.Invoke(response);
                            }));
                            break;
                        case -6:
                            MxUiManage.getInstance().currForm.Invoke(new Action(() =>
                            {
                                listener?.success?.Invoke(response);
                            }));
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any other exception in the task lands here, for example one thrown while
                    // parsing the reply or inside a handler that ran through Invoke. The refresh
                    // flag and the dialog are reset and the route is logged, but the listener is
                    // not told.
                    isRefreshTokening = false;
                    DialogManage.getInstance().closeLoadingDialog();
                    Program.WriteLog(ex, uri);
                }
            }).ContinueWith(delegate (Task t)
            {
                // Runs only when the task ends faulted, which needs an exception to escape the
                // try/catch above. It repeats the same cleanup and logs t.Exception with the
                // route.
                isRefreshTokening = false;
                DialogManage.getInstance().closeLoadingDialog();
                Program.WriteLog(t.Exception, "TaskException:" + uri);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Single-flight refresh: the first caller sends the refresh token, and callers arriving
        /// while it runs only queue their replay. For example, three requests that get -1 together
        /// produce one refresh call. On success the first caller's action replays first, then the
        /// two queued ones in arrival order.
        /// </summary>
        public static void refreshToken(Action action)
        {
            if (isRefreshTokening)
            {
                cacheActions.Add(action);
                return;
            }
            isRefreshTokening = true;
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            // Requires loginResult to be set, because it reads the stored RefreshToken directly.
            dictionary.Add("refreshToken", CashierPool.loginResult.RefreshToken);
            post("/api/User/refreshToken", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                // The flag is cleared before any replay runs, so a -1 during a replay starts a new
                // refresh instead of being queued behind one that has finished.
                isRefreshTokening = false;
                RefreshTokenResult refreshTokenResult = Json.parseObject<RefreshTokenResult>(Success.data.ToString());
                // Only the access token and its expiry are replaced; the refresh token in
                // loginResult stays as it was.
                CashierPool.loginResult.AccessToken = refreshTokenResult.AccessToken;
                CashierPool.loginResult.AccessTokenExpiresIn = refreshTokenResult.AccessTokenExpiresIn;
                action?.Invoke();
                // Queued replays run only when eight or fewer are waiting. With nine or more, none
                // of them runs and the Clear below discards them all, so their listeners are never
                // called. The first caller's action runs in both cases.
                if (cacheActions.Count <= 8)
                {
                    foreach (Action item in cacheActions)
                    {
                        item?.Invoke();
                    }
                }
                cacheActions.Clear();
            }, delegate (HttpResult Fail)
            {
                // A failed refresh clears the flag but leaves cacheActions in place. Those replays
                // then wait for the next successful refresh.
                isRefreshTokening = false;
            }, null, true));
        }

        /// <summary>
        /// Signs in, then starts filling the caches. psw is stored in loginResult.UserInfo.Password
        /// because verifyUserPermission sends it to the server again when a permission cannot be
        /// decided locally.
        /// </summary>
        public static void Login(string username, string psw, Action<bool> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("username", username);
            dictionary.Add("password", psw);
            if (!string.IsNullOrEmpty(MxConfig.Default.APPID))
            {
                // appAppid is sent only when the configuration defines an APPID.
                dictionary.Add("appAppid", MxConfig.Default.APPID);
            }
            post("/api/User/login", dictionary, "登录中", new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.loginResult = Json.parseObject<LoginResult>(Success.data.ToString());
                CashierPool.loginResult.UserInfo.Password = psw;
                LogHelper.Info(string.Format("【{0}】成功登陆插件", CashierPool.loginResult?.UserInfo?.Realname));
                // TerminalPermission is a comma-separated string. Splitting it gives the keys that
                // verifyUserPermission and queryTradeDetail check first. An empty string yields a
                // list holding one empty entry.
                CashierPool.permissionList = new List<string>(CashierPool.loginResult.UserInfo.TerminalPermission.Split(new char[]
                {
                    ','
                }));
                // Ten loads start here without waiting for one another, so initLogin and the
                // callback run before their replies arrive. Code reading CashierPool right after
                // login can still see old or null values. getCatePrintSetting has to come after
                // loginResult is set, because it reads ShopInfo.ShopId.
                getUserList();
                getUserCodeList();
                queryPermission();
                getTradeSearchFilter();
                getInvoiceInfo();
                getMemberLevelInfo();
                getCashDesk(true);
                getCatePrintSetting(null);
                getServerTime();
                getWxCouponSkuList();
                InitController.getInstance().initLogin();
                callback?.Invoke(true);
            }, delegate (HttpResult Fail)
            {
                DialogManage.getInstance().showToast("登录失败:" + Fail.message);
                callback?.Invoke(false);
            }, null, false));
        }

        /// <summary>
        /// Walks the update chain one version at a time. With no argument it reads the local
        /// version code, and if that does not parse the check ends. Each reply that has a
        /// DownloadUrl is queued in updateDatas, and the check repeats from that reply's
        /// VersionCode. For example, local 5 with releases 6 and 7 on the server queues two
        /// updates; the third request gets a reply without a DownloadUrl and calls CheckFinish.
        /// </summary>
        public static void CheckUpdate(int version = -1)
        {
            if (version == -1)
            {
                try
                {
                    version = int.Parse(UpdateHelper.getVersionCode());
                }
                catch
                {
                    UpdateHelper.CheckFinish();
                    return;
                }
            }
            // Stops once the version being asked about has reached UpdateHelper.VersionCode, but
            // only while that value is positive. At 0 or below, only the server's reply ends the
            // chain.
            if (version >= UpdateHelper.VersionCode && UpdateHelper.VersionCode > 0)
            {
                UpdateHelper.CheckFinish();
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("appType", MxConfig.Default.APP_TYPE);
            dictionary.Add("versionCode", version);
            dictionary.Add("packageType", "2");
            // Passing 0 as tryCount with no tips means no loading dialog. post also skips closing
            // dialogs for this route, and a fail reply still ends the check through CheckFinish.
            post(MxConfig.Default.URL_CHECK_UPDATE, dictionary, new HttpListener(delegate (HttpResult Success)
            {
                UpdateData updateData = Json.parseObject<UpdateData>(Success.data.ToString());
                if (updateData != null && !string.IsNullOrEmpty(updateData.DownloadUrl))
                {
                    UpdateHelper.updateDatas.Add(updateData);
                    CheckUpdate(updateData.VersionCode);
                    return;
                }
                UpdateHelper.CheckFinish();
            }, delegate (HttpResult Fail)
            {
                UpdateHelper.CheckFinish();
            }, null, false), 0);
        }

        /// <summary>
        /// The six cache loaders from here to getMemberLevelInfo share one pattern. A getTime
        /// timestamp is the only body field, the parsed reply replaces a CashierPool field, and
        /// there is no fail handler, so a fail status keeps the previous value.
        /// </summary>
        public static void getUserList()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Staff/userList", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.userResult = Json.parseObject<UserResult>(Success.data.ToString());
            }, null, null, true), 0);
        }

        /// <summary>
        /// Same reply type as getUserList, stored separately in userQrCodeResult.
        /// </summary>
        public static void getUserCodeList()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Staff/userCodeList", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.userQrCodeResult = Json.parseObject<UserResult>(Success.data.ToString());
            }, null, null, true), 0);
        }

        /// <summary>
        /// verifyUserPermission depends on this result. While it is still null, any permission
        /// missing from permissionList is refused with a toast.
        /// </summary>
        public static void queryPermission()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Rest/permissionList", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.permissionResult = Json.parseObject<PermissionResult>(Success.data.ToString());
            }, null, null, true), 0);
        }

        /// <summary>
        /// Cached for the trade search screen's filter options.
        /// </summary>
        public static void getTradeSearchFilter()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Trade/getV3TradeSearchInfo", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.tradeSearchFilter = Json.parseObject<TradeSearchFilter>(Success.data.ToString());
            }, null, null, true), 0);
        }

        /// <summary>
        /// Cached invoice settings. updateInvoiceInfo replaces this same field after a successful
        /// save.
        /// </summary>
        public static void getInvoiceInfo()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Invoice/getInvoice", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.invoiceSettingData = Json.parseObject<InvoiceSettingData>(Success.data.ToString());
            }, null, null, true), 0);
        }

        /// <summary>
        /// The reply's data is a bare JSON array, so it is parsed straight into a list.
        /// </summary>
        public static void getMemberLevelInfo()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Member/memberLevelList", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.memberLevelList = Json.parseObject<List<MemberLevelData>>(Success.data.ToString());
            }, null, null, true), 0);
        }

        /// <summary>
        /// Pays by scanned code. Each call gets a new Uuid, also kept in CashierPool.lastUuid, so a
        /// repeat is a new attempt with its own id. The socket path is tried first unless isUseHttp
        /// is set or the checkout setting turns sockets off. When sendPayData returns true the
        /// socket has taken the payment and nothing is posted here.
        /// </summary>
        public static void microPay(PayData payData, bool isUseHttp = false)
        {
            payData.Uuid = RandomUtil.getUUIDNoLine();
            CashierPool.lastUuid = payData.Uuid;
            // The delegate given to the socket closes the pay dialog and asks for confirmation.
            // Agreeing reopens the pay dialog and calls microPay with isUseHttp true, so the
            // repeat goes over HTTP with a fresh Uuid.
            if (!isUseHttp && CashierPool.checkoutSetting.IsUseSocket && SocketAction.getInstance().sendPayData(payData, SocketInterface.MICRO_PAY_NEW, delegate ()
                {
                    MainController.getInstance().closePayDialog(delegate
                    {
                        DialogManage.getInstance().showConfirmDialog("支付时发生网络波动，请校验客户是否扣款成功。若未扣款成功，请点击【确定】重新支付。", delegate (bool b)
                        {
                            if (b)
                            {
                                MainController.getInstance().showPayDialog(delegate
                                {
                                    microPay(payData, true);
                                });
                            }
                        });
                    });
                }))
            {
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("authCode", payData.AuthCode);
            dictionary.Add("payAmount", payData.PayAmount);
            dictionary.Add("payType", payData.PayType);
            dictionary.Add("remark", payData.Remark);
            dictionary.Add("unDiscountAmount", payData.UnDiscountAmount);
            dictionary.Add("fromType", payData.FromType);
            dictionary.Add("checkMember", payData.CheckMember);
            dictionary.Add("operateUserId", payData.OperateUserId);
            dictionary.Add("posType", payData.PosType);
            dictionary.Add("point", payData.Point);
            dictionary.Add("oldTradeId", payData.OldTradeId);
            dictionary.Add("isFromFacePay", payData.IsFromFacePay);
            dictionary.Add("memberId", payData.MemberId);
            // cardList is omitted when there are no cards, rather than sent as an empty list.
            if (payData.CardList != null && payData.CardList.Count > 0)
            {
                dictionary.Add("cardList", payData.CardList);
            }
            // post sends statuses 1, -4 and -6 to this success handler, and the switch tells them
            // apart. -6 passes card data to findCardByCheckout. -4 reports the result together
            // with the server message under PS_MEMBER_CHANGE_WX_PAY. 1 reports SUCCESS. This route
            // is also one of the two whose traffic post logs.
            post("/api/Pay/v3Micropay", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                switch (Success.status)
                {
                    case -6:
                        {
                            PayCardResult cardResult = Json.parseObject<PayCardResult>(Success.data.ToString());
                            MainController.getInstance().findCardByCheckout(cardResult, payData);
                            break;
                        }
                    case -4:
                        {
                            PayResult payResult = Json.parseObject<PayResult>(Success.data.ToString());
                            payData.Message = Success.message;
                            MainController.getInstance().refreshPayResult(payData, payResult, "PS_MEMBER_CHANGE_WX_PAY");
                            break;
                        }
                    case 1:
                        {
                            PayResult payResult = Json.parseObject<PayResult>(Success.data.ToString());
                            MainController.getInstance().refreshPayResult(payData, payResult, "SUCCESS");
                            // For PosType 4, a successful payment also opens ChildTrade inside
                            // FormChild.
                            if (payData.PosType == 4)
                            {
                                MxUiManage.getInstance().showChildForm<FormChild, ChildTrade>();
                            }
                            break;
                        }
                }
            }, delegate (HttpResult Faile)
            {
                // Like recharge below, a fail without data still reaches refreshPayResult, with an
                // empty PayResult and its default PayStatus.
                PayResult payResult;
                if (Faile.data != null)
                {
                    payResult = Json.parseObject<PayResult>(Faile.data.ToString());
                }
                else
                {
                    payResult = new PayResult();
                }
                payData.Message = Faile.message;
                MainController.getInstance().refreshPayResult(payData, payResult, payResult.PayStatus);
            }, null, true), 0);
        }

        /// <summary>
        /// Queries a trade's payment state. Polling calls pass isPolling so no loading dialog
        /// appears on each poll. With isOnlyCheck the result goes to TradeController; otherwise
        /// refreshPayResult gets it with the polling flag and the uuid of the attempt being
        /// followed. This route's traffic is logged by post as a pay action.
        /// </summary>
        public static void checkPayStatus(long tradeId, string payType, bool isOnlyCheck, bool isPolling = false, string uuid = "")
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("tradeId", tradeId);
            dictionary.Add("payType", payType);
            post("/api/Pay/queryTrade", dictionary, isPolling ? "" : "检查支付结果中", new HttpListener(delegate (HttpResult Success)
            {
                TradeData tradeData = Json.parseObject<TradeData>(Success.data.ToString());
                if (isOnlyCheck)
                {
                    TradeController.getInstance().checkPayStatusSucceed(tradeData);
                }
                else
                {
                    MainController.getInstance().refreshPayResult(tradeData, isPolling, uuid);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// isGet true is the silent form, used after login and after binding or unbinding a desk.
        /// false shows a loading dialog and then tells ChildSetting (message 2) to redraw. Fail
        /// replies are ignored either way.
        /// </summary>
        public static void getCashDesk(bool isGet)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("bindCode", CashierPool.deviceCode);
            post("/api/Staff/getDeskCode", dictionary, isGet ? "" : "加载中", new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.cashDeskResult = Json.parseObject<CashDeskResult>(Success.data.ToString());
                if (!isGet)
                {
                    MxUiManage.getInstance().sendMessage<ChildSetting>(2);
                }
            }, delegate (HttpResult Faile)
            {
            }, null, true));
        }

        public static void updateUserSetting(UserSetting userSetting)
        {
            // Serialising the setting and parsing it back turns it into a field dictionary keyed
            // by the serialiser's names. loginResult.UserSetting is replaced only after the server
            // accepts the change.
            Dictionary<string, object> dictionary = Json.parseObject<Dictionary<string, object>>(Json.toJsonString(userSetting));
            post("/api/Staff/userSet", dictionary, "更新设置中", new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.loginResult.UserSetting = userSetting;
                DialogManage.getInstance().showToast("设置成功");
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast("设置失败");
            }, null, false));
        }

        /// <summary>
        /// Main trade search. It fills the fields queryTrade also supports with empty values: empty
        /// ids and strings, and wordRecordId 0. Because memberId is empty, the reply is always
        /// offered to the open trade form.
        /// </summary>
        public static void queryMainTrade(string startTime, string endTime, string module, List<object> payType, List<object> payStatus, List<object> posType, string beginAmount, string endAmount, int index, int pageCount, List<object> userIds, string search, int relevancePosType = -1)
        {
            queryTrade("", "", 0L, module, "", payType, payStatus, posType, "", startTime, endTime, beginAmount, endAmount, index, pageCount, userIds, search, relevancePosType);
        }

        private static void queryTrade(string tradeId, string memberId, long wordRecordId, string module, string fromType, List<object> payType, List<object> payStatus, List<object> posType, string refundStatus, string startTime, string endTime, string beginAmount, string endAmount, int index, int pageCount, List<object> userIds, string search, int relevancePosType)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("tradeId", tradeId);
            dictionary.Add("memberId", memberId);
            dictionary.Add("wordRecordId", wordRecordId);
            dictionary.Add("mode", module);
            dictionary.Add("fromType", fromType);
            dictionary.Add("refundStatus", refundStatus);
            dictionary.Add("startTime", startTime);
            dictionary.Add("endTime", endTime);
            dictionary.Add("beginAmount", beginAmount);
            dictionary.Add("endAmount", endAmount);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            dictionary.Add("search", search);
            // relevancePosType is sent only when 0 or greater, so the default -1 leaves it out.
            // staffList is omitted when null or empty, while the three type and status lists are
            // omitted only when null and are sent even when empty.
            if (relevancePosType > -1)
            {
                dictionary.Add("relevancePosType", relevancePosType);
            }
            if (userIds != null && userIds.Count != 0)
            {
                dictionary.Add("staffList", userIds);
            }
            if (payType != null)
            {
                dictionary.Add("payTypeList", payType);
            }
            if (payStatus != null)
            {
                dictionary.Add("payStatusList", payStatus);
            }
            if (posType != null)
            {
                dictionary.Add("posTypeList", posType);
            }
            // Every trade search carries the codeId of the current cash desk.
            dictionary.Add("codeId", MainController.getInstance().getCashDeskCodeId());
            post("/api/Trade/v3TradeList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryTradeListResult queryTradeListResult = Json.parseObject<QueryTradeListResult>(Success.data.ToString());
                // A reply is used only when memberId is empty and ChildTrade or ChildAuthorization
                // is the open child form; otherwise it is dropped.
                if (string.IsNullOrEmpty(memberId))
                {
                    if (MxUiManage.getInstance().currChildForm is ChildTrade)
                    {
                        // A text search on page 1 that finds exactly one trade goes straight to
                        // its detail. queryTradeDetail with type 2 loads it and opens
                        // ChildTradeDetail, and ChildTrade gets OPEN_ONE_TRADE instead of the
                        // list.
                        if (!string.IsNullOrEmpty(search) && index == 1 && queryTradeListResult.TotalCount == 1 && queryTradeListResult.TradeList.Count == 1)
                        {
                            queryTradeDetail(queryTradeListResult.TradeList[0].TradeId, "正在加载...", 2);
                            MxUiManage.getInstance().sendMessage<ChildTrade>(ChildTrade.OPEN_ONE_TRADE);
                        }
                        else
                        {
                            MxUiManage.getInstance().sendMessage<ChildTrade>(ChildTrade.QUERY_TRADE, queryTradeListResult);
                        }
                    }
                    else if (MxUiManage.getInstance().currChildForm is ChildAuthorization)
                    {
                        MxUiManage.getInstance().sendMessage<ChildAuthorization>(ChildAuthorization.QUERY_TRADE, queryTradeListResult);
                    }
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// type decides what happens after loading: 0 prints, 1 prints with optional voice and
        /// coupon slips, 2 opens the detail form, 5 prints a refund and 4 shows the trade for
        /// refunding. A non-null trade replaces CashierPool.CUR_TRADE for every type except 4 and
        /// 5. A type outside the switch only updates CUR_TRADE.
        /// </summary>
        public static void queryTradeDetail(long tradeId, string tips, int type)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("tradeId", tradeId);
            // The point-ticket flag is requested only for print types 0 and 1. It also needs point
            // tickets enabled and member_point_modify in the local permission list.
            if (type == 0 || type == 1)
            {
                if (CashierPool.printSetting.IsPointTicket && CashierPool.permissionList.Contains("member_point_modify"))
                {
                    dictionary.Add("isPrintPointTicket", 1);
                }
            }
            post("/api/Trade/tradeDetail", dictionary, tips, new HttpListener(delegate (HttpResult Success)
            {
                TradeData tradeData = Json.parseObject<TradeData>(Success.data.ToString());
                if (tradeData != null && type != 4 && type != 5)
                {
                    CashierPool.CUR_TRADE = tradeData;
                }
                switch (type)
                {
                    case 0:
                        MainController.getInstance().printAndPlayVoice(tradeData, true, false, false);
                        break;
                    case 1:
                        {
                            // Voice follows the checkout setting: any VoiceCheckout other than
                            // TYPE_CLOSE plays it.
                            bool isPlayVoice = CashierPool.checkoutSetting.VoiceCheckout != OperateType.TYPE_CLOSE;
                            MainController.getInstance().printAndPlayVoice(tradeData, true, isPlayVoice, false);
                            // With IsPrintTradeCoupon on, each consumed coupon prints its own
                            // verification slip. Before printing, each coupon is stamped with the
                            // trade's member and the logged-in user's real name.
                            if (CashierPool.checkoutSetting.IsPrintTradeCoupon && tradeData.ConsumeCouponList != null && tradeData.ConsumeCouponList.Count > 0)
                            {
                                foreach (MemberCouponsData item in tradeData.ConsumeCouponList)
                                {
                                    item.MemberInfo = tradeData.MemberInfo;
                                    item.UserRealname = CashierPool.loginResult.UserInfo.Realname;
                                    PrintHelper.getInstance().verifyCard(item);
                                }
                            }
                            break;
                        }
                    case 2:
                        MxUiManage.getInstance().showChildForm<FormChild, ChildTradeDetail>();
                        break;
                    case 5:
                        TradeController.getInstance().printRefund(tradeData);
                        break;
                    case 4:
                        TradeController.getInstance().refundShowTradeData(tradeData);
                        break;
                }
            }, delegate (HttpResult Faile)
            {
                switch (type)
                {
                    case 0:
                        DialogManage.getInstance().showToast("找不到打印数据，请重试");
                        break;
                    case 1:
                        // For type 1, a missing print is reported only when AutoPrint is 1;
                        // otherwise the failure is silent.
                        if (CashierPool.loginResult.UserSetting.AutoPrint == 1)
                        {
                            DialogManage.getInstance().showToast("找不到打印数据，请重试");
                        }
                        break;
                    case 2:
                        DialogManage.getInstance().showToast("流水详情查询失败！");
                        break;
                    case 5:
                        DialogManage.getInstance().showToast("数据异常，请刷新重试");
                        break;
                    case 4:
                        DialogManage.getInstance().showToast("找不到流水数据");
                        break;
                }
            }, null, true));
        }

        /// <summary>
        /// Refund request. A fail reply that carries data is treated differently: the data string
        /// is passed, with the refund's own arguments, to refundFindedCardUserRecord. A fail reply
        /// without data only shows its message.
        /// </summary>
        public static void refund(long tradeId, string refundFee, string payType, string tips, string remark, int cardCheck)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("tradeId", tradeId);
            dictionary.Add("refundFee", refundFee);
            dictionary.Add("fromType", MxConfig.Default.APP_TYPE);
            dictionary.Add("payType", payType);
            dictionary.Add("remark", remark);
            dictionary.Add("cardCheck", cardCheck);
            dictionary.Add("codeId", MainController.getInstance().getCashDeskCodeId());
            post("/api/Pay/refund", dictionary, tips, new HttpListener(delegate (HttpResult Success)
            {
                RefundResult refundResult = Json.parseObject<RefundResult>(Success.data.ToString());
                TradeController.getInstance().refundSucced(refundResult);
            }, delegate (HttpResult Faile)
            {
                if (Faile.data == null || string.IsNullOrEmpty(Faile.data.ToString()))
                {
                    DialogManage.getInstance().showToast(Faile.message);
                }
                else
                {
                    TradeController.getInstance().refundFindedCardUserRecord(tradeId, payType, refundFee, remark, Faile.data.ToString());
                }
            }, null, false));
        }

        /// <summary>
        /// The print counters report in the background: no loading dialog and no handlers.
        /// Transport failures still end in post's toast.
        /// </summary>
        public static void updateRefundPrintCount(long refundId, int count)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("refundId", refundId);
            dictionary.Add("count", count);
            post("/api/Trade/refundPrint", dictionary, new HttpListener(null, null, null, false), 0);
        }

        public static void updateTradePrintCount(long tradeId, int count)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("tradeId", tradeId);
            dictionary.Add("count", count);
            // Passing null binds to the tryCount overload with no listener. post's
            // null-conditional calls then skip every handler, and a transport failure goes
            // straight to the toast branch.
            post("/api/Trade/tradePrint", dictionary, null, 0);
        }

        public static void updateOrderPrintCount(long orderId, int count)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderId);
            dictionary.Add("count", count);
            post("/api/Order/acceptPrint", dictionary, new HttpListener(null, null, null, false), 0);
        }

        /// <summary>
        /// Polled broadcast list. Each reply goes to MainController.receivePayBroadcast, and fail
        /// replies are ignored.
        /// </summary>
        public static void getBroadcast()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Order/getBroadcast", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                BroadcastListResult broadcastListResult = Json.parseObject<BroadcastListResult>(Success.data.ToString());
                MainController.getInstance().receivePayBroadcast(broadcastListResult);
            }, null, null, false), 0);
        }

        /// <summary>
        /// Member search. The reply is routed by the open child form: ChildSendCard receives only
        /// the first member or a NO_MEMBER notice, ChildMemberRecharge receives the whole result,
        /// and any other form falls back to ChildMember.
        /// </summary>
        public static void queryMember(string search, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("search", search);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/memberList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryMemberResult queryMemberResult = Json.parseObject<QueryMemberResult>(Success.data.ToString());
                if (MxUiManage.getInstance().currChildForm is ChildSendCard)
                {
                    MemberData memberData = null;
                    if (queryMemberResult != null && queryMemberResult.MemberList != null && queryMemberResult.MemberList.Count > 0)
                    {
                        memberData = queryMemberResult.MemberList[0];
                        MxUiManage.getInstance().sendMessage<ChildSendCard>(ChildSendCard.FIND_MEMBER, memberData);
                    }
                    else
                    {
                        MxUiManage.getInstance().sendMessage<ChildSendCard>(ChildSendCard.NO_MEMBER);
                    }
                }
                else if (MxUiManage.getInstance().currChildForm is ChildMemberRecharge)
                {
                    MxUiManage.getInstance().sendMessage<ChildMemberRecharge>(ChildMemberRecharge.LOAD_DATA, queryMemberResult);
                }
                else
                {
                    MxUiManage.getInstance().sendMessage<ChildMember>(ChildMember.QUERY_MEMBER, queryMemberResult);
                }
            }, delegate (HttpResult Faile)
            {
                // On failure, ChildSendCard is told NO_MEMBER so its lookup state resets; other
                // forms only see a toast.
                if (MxUiManage.getInstance().currChildForm is ChildSendCard)
                {
                    MxUiManage.getInstance().sendMessage<ChildSendCard>(ChildSendCard.NO_MEMBER);
                }
                else
                {
                    DialogManage.getInstance().showToast(Faile.message);
                }
            }, null, false));
        }

        /// <summary>
        /// Instance method tagged with CheckPermission, so it is called through getInstance(). A
        /// single match is loaded straight into FormMember, several matches go to
        /// MemberController's selection list, and none shows a toast.
        /// </summary>
        [CheckPermission(permission = "member_detail")]
        public void searchMemberList(string search)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("search", search);
            post("/api/Member/searchMemberList", dictionary, "查找中...", new HttpListener(delegate (HttpResult Success)
            {
                QueryMemberResult queryMemberResult = Json.parseObject<QueryMemberResult>(Success.data.ToString());
                if (queryMemberResult != null && queryMemberResult.MemberList != null && queryMemberResult.MemberList.Count > 0)
                {
                    if (queryMemberResult.MemberList.Count == 1)
                    {
                        MxUiManage.getInstance().sendMessage<FormMember>(FormMember.INIT_MEMBER_DATA, queryMemberResult.MemberList[0]);
                    }
                    else
                    {
                        MemberController.getInstance().selectMemberList(search, queryMemberResult.MemberList);
                    }
                }
                else
                {
                    DialogManage.getInstance().showToast("查无会员");
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Loads a member, makes it CUR_MEMBER, closes any shortcut refund and opens
        /// ChildMemberDetail. A null result and a fail reply both show the same not-found toast.
        /// </summary>
        [CheckPermission(permission = "member_detail")]
        public void queryMemberDetail(long memberId)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            post("/api/Member/memberDetail", dictionary, "查询会员详情中", new HttpListener(delegate (HttpResult Success)
            {
                MemberData memberData = Json.parseObject<MemberData>(Success.data.ToString());
                if (memberData == null)
                {
                    DialogManage.getInstance().showToast("查无会员");
                }
                else
                {
                    CashierPool.CUR_MEMBER = memberData;
                    TradeController.getInstance().closeShortcutRefund();
                    MxUiManage.getInstance().showChildForm<FormChild, ChildMemberDetail>();
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast("查无会员");
            }, null, false));
        }

        /// <summary>
        /// Same route as queryMemberDetail, but for a detail form that is already open: it replaces
        /// CUR_MEMBER and sends REFRESH_MEMBER instead of opening the form again.
        /// </summary>
        public static void refreshMemberDetail(long memberId)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            post("/api/Member/memberDetail", dictionary, "刷新会员详情中", new HttpListener(delegate (HttpResult Success)
            {
                MemberData memberData = Json.parseObject<MemberData>(Success.data.ToString());
                if (memberData == null)
                {
                    DialogManage.getInstance().showToast("刷新失败");
                }
                else
                {
                    CashierPool.CUR_MEMBER = memberData;
                    MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.REFRESH_MEMBER);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast("刷新失败");
            }, null, false));
        }

        /// <summary>
        /// Changes a member's level without a loading dialog; success notifies MemberController and
        /// fail replies are ignored.
        /// </summary>
        public static void changeMemberLevel(long memberId, long levelId, string remark)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("levelId", levelId);
            dictionary.Add("remark", remark);
            post("/api/Member/changeMemberLevel", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("修改会员等级完成");
                MemberController.getInstance().memberChangeLevelSucceed();
            }, null, null, false), 0);
        }

        /// <summary>
        /// On success the member is reloaded through refreshMemberDetail, so the open detail form
        /// shows the server's saved values rather than a local patch.
        /// </summary>
        [CheckPermission(permission = "member_modify")]
        public void modifyMember(string nickname, long memberId, string cellphone, string birthday, string chipNumber, string oldCardNumber, string sex, string remark)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("nickname", nickname);
            dictionary.Add("memberId", memberId);
            dictionary.Add("cellphone", cellphone);
            dictionary.Add("birthday", birthday);
            dictionary.Add("remark", remark);
            post("/api/Member/modifyMember", dictionary, "修改会员中", new HttpListener(delegate (HttpResult Success)
            {
                refreshMemberDetail(memberId);
                DialogManage.getInstance().showToast("会员修改成功");
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Shop name and username are read from loginResult, so a login is required. The returned
        /// MemberInfo, when present, becomes CUR_MEMBER. A receipt prints only when TradeInfo came
        /// back with a PayType other than union_offline or union_qrcode. printAndPlayVoice is
        /// called in every case, so voice can play without printing.
        /// </summary>
        public static void modifyMemberBalance(long memberId, string wallet, string giftCash, string remark, string walletPwd)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("shopName", CashierPool.loginResult.ShopInfo.ShopName);
            dictionary.Add("username", CashierPool.loginResult.UserInfo.Username);
            dictionary.Add("wallet", wallet);
            dictionary.Add("giftCash", giftCash);
            dictionary.Add("remark", remark);
            dictionary.Add("walletPwd", walletPwd);
            dictionary.Add("tradeFromType", MxConfig.Default.APP_TYPE);
            dictionary.Add("codeId", MainController.getInstance().getCashDeskCodeId());
            post("/api/Member/modifyWallet", dictionary, "修改余额中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("修改余额成功！");
                ModifyMemberResult modifyMemberResult = Json.parseObject<ModifyMemberResult>(Success.data.ToString());
                if (modifyMemberResult.MemberInfo != null)
                {
                    CashierPool.CUR_MEMBER = modifyMemberResult.MemberInfo;
                }
                MemberController.getInstance().memberModifySuccess();
                bool isNeedPrint = modifyMemberResult.TradeInfo != null && !modifyMemberResult.TradeInfo.PayType.Equals("union_offline") && !modifyMemberResult.TradeInfo.PayType.Equals("union_qrcode");
                bool isPlayVoice = CashierPool.checkoutSetting.VoiceCheckout != OperateType.TYPE_CLOSE;
                MainController.getInstance().printAndPlayVoice(modifyMemberResult.TradeInfo, isNeedPrint, isPlayVoice, false);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Adjusts the remaining uses of a member's times card and tells MemberController to
        /// reload.
        /// </summary>
        public static void modifyTimesCard(long memberId, long recordId, string times, string remark)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("recordId", recordId);
            dictionary.Add("times", times);
            dictionary.Add("remark", remark);
            post("/api/Member/modifyTimesCard", dictionary, "修改次卡中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("次卡修改成功");
                MemberController.getInstance().memberModifySuccess();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The four record loaders from here to queryMemberTrade differ only in route and result
        /// type. Each sends its result to ChildMemberDetail as LOAD_RECORD, and each sends
        /// LOAD_FAIL on a fail reply.
        /// </summary>
        public static void queryMemberPointRecord(long memberId, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/pointList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryMemberPointResult queryMemberPointResult = Json.parseObject<QueryMemberPointResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_RECORD, queryMemberPointResult);
            }, delegate (HttpResult Faile)
            {
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_FAIL);
            }, null, false));
        }

        public static void queryWalletRecord(long memberId, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/walletList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryWalletResult queryWalletResult = Json.parseObject<QueryWalletResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_RECORD, queryWalletResult);
            }, delegate (HttpResult Faile)
            {
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_FAIL);
            }, null, false));
        }

        public static void queryMemberCard(long memberId, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/cardList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryMemberCardResult queryMemberCardResult = Json.parseObject<QueryMemberCardResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_RECORD, queryMemberCardResult);
            }, delegate (HttpResult Faile)
            {
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_FAIL);
            }, null, false));
        }

        public static void queryMemberTrade(long memberId, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/consumeList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                MemberTradeListResult memberTradeListResult = Json.parseObject<MemberTradeListResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_RECORD, memberTradeListResult);
            }, delegate (HttpResult Faile)
            {
                MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_FAIL);
            }, null, false));
        }

        /// <summary>
        /// isMain true feeds the detail form's record list. false passes the cards and the member
        /// id to memberChangeTimesCard. Fail replies are ignored.
        /// </summary>
        public static void queryMemberMeasuredCard(long memberId, int index, int pageCount, bool isMain)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/getTimesCard", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryTimesCardResult queryTimesCardResult = Json.parseObject<QueryTimesCardResult>(Success.data.ToString());
                if (isMain)
                {
                    MxUiManage.getInstance().sendMessage<ChildMemberDetail>(ChildMemberDetail.LOAD_RECORD, queryTimesCardResult);
                }
                else
                {
                    MemberController.getInstance().memberChangeTimesCard(queryTimesCardResult.CardList, memberId);
                }
            }, delegate (HttpResult Faile)
            {
            }, null, false));
        }

        /// <summary>
        /// Loads a page of gift cards into MemberController's card picker.
        /// </summary>
        public static void queryGiftCard(int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Card/cardList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                GiftCardResult giftCardResult = Json.parseObject<GiftCardResult>(Success.data.ToString());
                MemberController.getInstance().memberInitCouponCard(giftCardResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Loads a page of times cards into MemberController's card picker.
        /// </summary>
        public static void timesCardList(int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Card/timesCardList", dictionary, "正在加载...", new HttpListener(delegate (HttpResult Success)
            {
                QueryTimesCardResult timesCardResult = Json.parseObject<QueryTimesCardResult>(Success.data.ToString());
                MemberController.getInstance().memberInitTimesCard(timesCardResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Builds up to three arrays, each only when its list is non-null. Each array is added to
        /// the dictionary before it is filled, which works because the dictionary holds the same
        /// list object. Times cards always send couponNumber "1", with their TimeNum as times and
        /// TimesId as timesInfoId.
        /// </summary>
        [CheckPermission(permission = "member_give_member_card")]
        public void giveGiftCard(List<MemberData> memberList, List<MemberCouponsData> couponList, List<TimesCardData> timesCardList)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            if (memberList != null)
            {
                List<object> members = new List<object>();
                dictionary.Add("memberList", members);
                foreach (MemberData item in memberList)
                {
                    Dictionary<string, object> memberEntry = new Dictionary<string, object>();
                    memberEntry.Add("id", item.MemberId);
                    memberEntry.Add("nickname", item.Nickname);
                    members.Add(memberEntry);
                }
            }
            if (couponList != null)
            {
                List<object> coupons = new List<object>();
                dictionary.Add("coupon", coupons);
                foreach (MemberCouponsData coupon in couponList)
                {
                    Dictionary<string, object> couponEntry = new Dictionary<string, object>();
                    couponEntry.Add("couponId", coupon.CardInfoId);
                    couponEntry.Add("couponName", coupon.Title);
                    couponEntry.Add("couponNumber", coupon.CouponNumber);
                    coupons.Add(couponEntry);
                }
            }
            if (timesCardList != null)
            {
                List<object> timesCards = new List<object>();
                dictionary.Add("timesCard", timesCards);
                foreach (TimesCardData timesCard in timesCardList)
                {
                    Dictionary<string, object> timesCardEntry = new Dictionary<string, object>();
                    timesCardEntry.Add("couponId", timesCard.CardInfoId);
                    timesCardEntry.Add("couponName", timesCard.Title);
                    timesCardEntry.Add("couponNumber", "1");
                    timesCardEntry.Add("timesInfoId", timesCard.TimesId);
                    timesCardEntry.Add("times", timesCard.TimeNum);
                    timesCards.Add(timesCardEntry);
                }
            }
            post("/api/Member/giveGiftCard", dictionary, "赠送中...", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("操作成功");
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Shop name and username are passed in by the caller here, unlike modifyMemberBalance,
        /// which reads them from loginResult. A returned MemberInfo replaces CUR_MEMBER.
        /// </summary>
        [CheckPermission(permission = "member_point_modify")]
        public void modifyMemberPoint(long memberId, string shopName, string username, string point, string remark)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("shopName", shopName);
            dictionary.Add("username", username);
            dictionary.Add("point", point);
            dictionary.Add("remark", remark);
            post("/api/Member/modifyPoint", dictionary, "修改积分中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("修改积分成功！");
                ModifyMemberResult modifyMemberResult = Json.parseObject<ModifyMemberResult>(Success.data.ToString());
                if (modifyMemberResult.MemberInfo != null)
                {
                    CashierPool.CUR_MEMBER = modifyMemberResult.MemberInfo;
                }
                MemberController.getInstance().memberModifySuccess();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast("积分修改失败！");
            }, null, false));
        }

        /// <summary>
        /// Returns a member's card; the request records the app type as fromType.
        /// </summary>
        [CheckPermission(permission = "member_card_logout")]
        public void logoutMember(long memberId, string remark)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", memberId);
            dictionary.Add("remark", remark);
            dictionary.Add("fromType", MxConfig.Default.APP_TYPE);
            post("/api/Member/logoutMember", dictionary, "退卡中", new HttpListener(delegate (HttpResult Success)
            {
                MemberController.getInstance().memberReturnCardSucceed();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// A null record sends only the paging fields. Otherwise every filter field is copied,
        /// including empty ones. The reply goes to whichever of the two record forms is open and is
        /// dropped for any other form.
        /// </summary>
        public static void queryMeasuredCardRecord(VerifyTimesRecord record, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            if (record != null)
            {
                dictionary.Add("memberId", record.MemberId);
                dictionary.Add("shopId", record.ShopId);
                dictionary.Add("cardInfoId", record.CardInfoId);
                dictionary.Add("type", record.Type);
                dictionary.Add("systemType", record.SystemType);
                dictionary.Add("status", record.Status);
                dictionary.Add("startTime", record.StartTime);
                dictionary.Add("endTime", record.EndTime);
                dictionary.Add("wxCardCode", record.WxCardCode);
            }
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Member/getTimesCardRecord", dictionary, "查询中", new HttpListener(delegate (HttpResult Success)
            {
                VerifyTimesRecordResult verifyTimesRecordResult = Json.parseObject<VerifyTimesRecordResult>(Success.data.ToString());
                if (MxUiManage.getInstance().currChildForm is ChildMemberTimesCardRecord)
                {
                    MxUiManage.getInstance().sendMessage<ChildMemberTimesCardRecord>(ChildMemberTimesCardRecord.QUERY_RECORD, verifyTimesRecordResult);
                }
                else if (MxUiManage.getInstance().currChildForm is ChildVerifyCard)
                {
                    MxUiManage.getInstance().sendMessage<ChildVerifyCard>(ChildVerifyCard.QUERY_TIMES_RECORD, verifyTimesRecordResult);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The body has no real parameters, only a fixed default entry; the result fills
        /// ChildMemberRecharge.
        /// </summary>
        public static void queryRecharge()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("default", "default");
            post("/api/Member/rechargeList", dictionary, "查询中", new HttpListener(delegate (HttpResult Success)
            {
                QueryRechargeResult queryRechargeResult = Json.parseObject<QueryRechargeResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildMemberRecharge>(ChildMemberRecharge.LOAD_DATA, queryRechargeResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Mirrors microPay for member top-ups, with two differences. The socket is tried whenever
        /// isUseHttp is false, without checking IsUseSocket. Any success reply is reported as
        /// SUCCESS, because the status is not inspected.
        /// </summary>
        public static void recharge(PayData payData, bool isUseHttp = false)
        {
            payData.Uuid = RandomUtil.getUUIDNoLine();
            CashierPool.lastUuid = payData.Uuid;
            if (!isUseHttp && SocketAction.getInstance().sendPayData(payData, SocketInterface.RECHARGE, delegate ()
                {
                    MainController.getInstance().closePayDialog(delegate
                    {
                        DialogManage.getInstance().showConfirmDialog("支付时发生网络波动，请校验客户是否扣款成功。若未扣款成功，请点击【确定】重新支付。", delegate (bool b)
                        {
                            if (b)
                            {
                                MainController.getInstance().showPayDialog(delegate
                                {
                                    recharge(payData, true);
                                });
                            }
                        });
                    });
                }))
            {
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("memberId", payData.MemberId);
            dictionary.Add("payType", payData.PayType);
            dictionary.Add("remark", payData.Remark);
            dictionary.Add("fromType", payData.FromType);
            dictionary.Add("authCode", payData.AuthCode);
            dictionary.Add("amount", payData.Amount);
            dictionary.Add("giftAmount", payData.GiftAmount);
            dictionary.Add("rechargeId", payData.RechargeId);
            dictionary.Add("codeId", payData.CodeId);
            post("/api/Pay/recharge", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                PayResult payResult = Json.parseObject<PayResult>(Success.data.ToString());
                MainController.getInstance().refreshPayResult(payData, payResult, "SUCCESS");
            }, delegate (HttpResult Faile)
            {
                PayResult payResult;
                if (Faile.data != null)
                {
                    payResult = Json.parseObject<PayResult>(Faile.data.ToString());
                }
                else
                {
                    payResult = new PayResult();
                }
                payData.Message = Faile.message;
                MainController.getInstance().refreshPayResult(payData, payResult, payResult.PayStatus);
            }, null, true), 0);
        }

        /// <summary>
        /// After a successful verification a toast shows, CardController prints and plays voice,
        /// and the open form is updated: ChildMemberDetail through memberModifySuccess,
        /// ChildVerifyCard through VERIFY_COUPON_SUCCESS.
        /// </summary>
        [CheckPermission(permission = "member_consume")]
        public void verifyCard(string consumeCode, string type)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("consumeCode", consumeCode);
            dictionary.Add("type", type);
            post("/api/Card/consumeCode", dictionary, "核销卡券中", new HttpListener(delegate (HttpResult Success)
            {
                VerifyResult verifyResult = Json.parseObject<VerifyResult>(Success.data.ToString());
                DialogManage.getInstance().showToast("卡券核销成功");
                CardController.getInstance().printAndPlayVoice(verifyResult.ConsumeInfo, true);
                if (MxUiManage.getInstance().currChildForm is ChildMemberDetail)
                {
                    MemberController.getInstance().memberModifySuccess();
                }
                else if (MxUiManage.getInstance().currChildForm is ChildVerifyCard)
                {
                    MxUiManage.getInstance().sendMessage<ChildVerifyCard>(ChildVerifyCard.VERIFY_COUPON_SUCCESS);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Tries the socket first and passes no delegate, so nothing is retried here when it takes
        /// the request. The HTTP path sends Remark as both attach and remark, and always sends
        /// cardList, even when it is null.
        /// </summary>
        public static void couponStatic(PayData payData)
        {
            if (SocketAction.getInstance().sendPayData(payData, SocketInterface.CALCULATE_PAY_COUPON))
            {
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("payAmount", payData.PayAmount);
            dictionary.Add("payType", payData.PayType);
            dictionary.Add("attach", payData.Remark);
            dictionary.Add("remark", payData.Remark);
            dictionary.Add("fromType", payData.FromType);
            dictionary.Add("unDiscountAmount", payData.UnDiscountAmount);
            dictionary.Add("memberId", payData.MemberId);
            dictionary.Add("cardList", payData.CardList);
            dictionary.Add("usePoint", payData.UsePoint);
            dictionary.Add("point", payData.Point);
            post("/api/Pay/couponStatic", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                PayCardResult cardResult = Json.parseObject<PayCardResult>(Success.data.ToString());
                MainController.getInstance().couponStatic(cardResult);
            }, delegate (HttpResult Faile)
            {
                MainController.getInstance().couponStaticFail();
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false), 0);
        }

        /// <summary>
        /// Posts the settings object itself rather than a dictionary. The cached invoiceSettingData
        /// is replaced only on success.
        /// </summary>
        public static void updateInvoiceInfo(InvoiceSettingData data)
        {
            post("/api/Invoice/updateInvoice", data, "更新发票设置中", new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.invoiceSettingData = data;
                DialogManage.getInstance().showToast("发票设置更新成功");
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Coupon verification records. The reply goes to ChildVerifyCard or ChildVerifyCardRecord,
        /// whichever is open, and is dropped for any other form.
        /// </summary>
        public static void queryVerifyRecord(long userId, long memberId, long cardInfoId, int type, string search, string startTime, string endTime, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("userId", userId);
            dictionary.Add("memberId", memberId);
            dictionary.Add("cardInfoId", cardInfoId);
            dictionary.Add("type", type);
            dictionary.Add("search", search);
            dictionary.Add("startTime", startTime);
            dictionary.Add("endTime", endTime);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            post("/api/Card/consumeList", dictionary, "正在加载", new HttpListener(delegate (HttpResult Success)
            {
                VerifyRecordResult verifyRecordResult = Json.parseObject<VerifyRecordResult>(Success.data.ToString());
                if (MxUiManage.getInstance().currChildForm is ChildVerifyCard)
                {
                    MxUiManage.getInstance().sendMessage<ChildVerifyCard>(ChildVerifyCard.QUERY_COUPON_RECORD, verifyRecordResult);
                }
                else if (MxUiManage.getInstance().currChildForm is ChildVerifyCardRecord)
                {
                    MxUiManage.getInstance().sendMessage<ChildVerifyCardRecord>(ChildVerifyCardRecord.QUERY_RECORD, verifyRecordResult);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Looks up a times card by code and hands the pending verification to CardController.
        /// </summary>
        [CheckPermission(permission = "member_consume_times_card")]
        public void findMeasuredCard(string cardCode)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("cardCode", cardCode);
            post("/api/Card/getTimesCardByCode", dictionary, "查找次卡中", new HttpListener(delegate (HttpResult Success)
            {
                WaitForVerifyResult waitForVerifyResult = Json.parseObject<WaitForVerifyResult>(Success.data.ToString());
                CardController.getInstance().findMeasuredCard(waitForVerifyResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// After a successful use, the record prints with RemainTimes copied from the returned
        /// CardInfo. That copy runs whenever RecordInfo is present.
        /// </summary>
        public static void verifyMeasuredCard(long recordId, string times)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("recordId", recordId);
            dictionary.Add("times", times);
            post("/api/Card/consumeTimesCard", dictionary, "核销次卡中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("核销成功");
                VerifyMeasuredCardResult verifyMeasuredCardResult = Json.parseObject<VerifyMeasuredCardResult>(Success.data.ToString());
                TimesCardRecordData recordInfo = verifyMeasuredCardResult.RecordInfo;
                if (recordInfo != null)
                {
                    recordInfo.IsPrintRemainTimes = true;
                    recordInfo.RemainTimes = verifyMeasuredCardResult.CardInfo.RemainTimes;
                    CardController.getInstance().timesCardPrint(recordInfo);
                }
                if (MxUiManage.getInstance().currChildForm is ChildVerifyCard)
                {
                    MxUiManage.getInstance().sendMessage<ChildVerifyCard>(ChildVerifyCard.VERIFY_TIMES_SUCCESS);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Decides a permission in up to three stages. When nobody is logged in, nothing happens
        /// and callBack is never called. With no user passed: a key in permissionList passes at
        /// once; a missing permissionResult refuses with callBack(false); a key listed in
        /// permissionResult is settled locally; a key found nowhere is sent to the server with the
        /// logged-in user's stored credentials. With a user passed, the local stages are skipped
        /// and that user's credentials are sent.
        /// </summary>
        public static void verifyUserPermission(string permission, PermissionDialog.PassDeledate callBack, UserInfo user = null)
        {
            if (CashierPool.loginResult != null && CashierPool.loginResult.UserInfo != null)
            {
                if (user == null)
                {
                    bool isHandledLocally = false;
                    if (CashierPool.permissionList.Contains(permission))
                    {
                        isHandledLocally = true;
                        callBack?.Invoke(true);
                    }
                    else
                    {
                        if (CashierPool.permissionResult == null)
                        {
                            DialogManage.getInstance().showToast("权限校验异常，请重新登录并重试");
                            callBack?.Invoke(false);
                            return;
                        }
                        foreach (PermissionState item in CashierPool.permissionResult.PermissionList)
                        {
                            if (item.Key.Equals(permission))
                            {
                                isHandledLocally = true;
                                // For an "operate" type, PermissionDialog opens and receives
                                // callBack. Any other type only shows the entry's tip and never
                                // calls callBack. member_wallet_cash_recharge_allow_give skips the
                                // dialog, so for that key nothing appears and callBack is not
                                // called.
                                if (item.Type.Equals("operate"))
                                {
                                    if (!permission.Equals("member_wallet_cash_recharge_allow_give"))
                                    {
                                        new PermissionDialog().Show(permission, callBack);
                                    }
                                }
                                else
                                {
                                    DialogManage.getInstance().showToast(item.Tips);
                                }
                                break;
                            }
                        }
                    }
                    if (isHandledLocally)
                    {
                        return;
                    }
                }
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add("permission", permission);
                dictionary.Add("username", user == null ? CashierPool.loginResult.UserInfo.Username : user.Username);
                dictionary.Add("password", user == null ? CashierPool.loginResult.UserInfo.Password : user.Password);
                post("/api/Staff/verifyUserPermission", dictionary, "", new HttpListener(delegate (HttpResult Success)
                {
                    PermissionState permissionState = Json.parseObject<PermissionState>(Success.data.ToString());
                    // The server path calls callBack only with true. A refusal shows the tip, and
                    // for "operate" types also opens PermissionDialog, which receives callBack;
                    // the excluded key shows nothing.
                    if (permissionState.HasPermission != 1)
                    {
                        if (permissionState.Type.Equals("operate"))
                        {
                            if (!permission.Equals("member_wallet_cash_recharge_allow_give"))
                            {
                                DialogManage.getInstance().showToast(permissionState.Tips);
                                new PermissionDialog().Show(permission, callBack);
                            }
                        }
                        else
                        {
                            DialogManage.getInstance().showToast(permissionState.Tips);
                        }
                    }
                    else
                    {
                        callBack?.Invoke(permissionState.HasPermission == 1);
                    }
                }, delegate (HttpResult Faile)
                {
                    DialogManage.getInstance().showToast(Faile.message);
                }, null, false));
            }
        }

        /// <summary>
        /// Reports true or false to TradeController.checkInvoiceStatus depending on the server's
        /// answer.
        /// </summary>
        public static void checkInvoiceStatus()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Invoice/checkInvoice", dictionary, "校验开票明细中", new HttpListener(delegate (HttpResult Success)
            {
                TradeController.getInstance().checkInvoiceStatus(true);
            }, delegate (HttpResult Faile)
            {
                TradeController.getInstance().checkInvoiceStatus(false);
            }, null, false));
        }

        /// <summary>
        /// Stores the returned invoice print data in CashierPool before calling applyInvoiceSucceed
        /// with the caller's type.
        /// </summary>
        public static void applyInvoice(string fee, long tradeId, long productId, string tips, int type)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("fee", fee);
            dictionary.Add("tradeId", tradeId);
            dictionary.Add("productId", productId);
            post("/api/Invoice/applyInvoice", dictionary, tips, new HttpListener(delegate (HttpResult Success)
            {
                CashierPool.invoicePrintData = Json.parseObject<InvoicePrintData>(Success.data.ToString());
                TradeController.getInstance().applyInvoiceSucceed(type);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Uploads error text in release builds only. A message longer than 10240 bytes in
        /// Encoding.Default is split: each byte is widened to a char without decoding, and every
        /// 10240 chars form one part numbered by i. For example, 25000 bytes become parts 1, 2 and
        /// 3 of 10240, 10240 and 4520 chars. Each part is a recursive call, so it passes the size
        /// check again.
        /// </summary>
        public static void uploadException(string msg, int i = 1)
        {
            if (!MxConfig.Default.IS_RELEASE)
            {
                return;
            }
            StringBuilder stringBuilder = new StringBuilder();
            if (Encoding.Default.GetBytes(msg).Length > 10240)
            {
                byte[] bytes = Encoding.Default.GetBytes(msg);
                foreach (byte b in bytes)
                {
                    char c = (char)b;
                    stringBuilder.Append(c);
                    if (stringBuilder.Length >= 10240)
                    {
                        uploadException(stringBuilder.ToString(), i++);
                        stringBuilder.Length = 0;
                    }
                }
                if (stringBuilder.Length > 0)
                {
                    uploadException(stringBuilder.ToString(), i++);
                }
            }
            else
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add("appType", MxConfig.Default.APP_TYPE);
                dictionary.Add("exceptionDetail", msg);
                dictionary.Add("versionCode", UpdateHelper.getVersionCode());
                dictionary.Add("versionName", UpdateHelper.getVersionName());
                dictionary.Add("packageName", MxConfig.Default.APP_TYPE);
                dictionary.Add("uuid", RandomUtil.getUUIDNoLine());
                dictionary.Add("num", i);
                // The exception URL is used as a whole address, the listener has no handlers, and
                // the 0 selects the tryCount overload, so no loading dialog appears.
                post(MxConfig.Default.URL_EXCEPTION, dictionary, new HttpListener(null, null, null, false), 0);
            }
        }

        public static void updateMeasuredPrintCount(long recordId, int count)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("recordId", recordId);
            dictionary.Add("count", count);
            // Both handlers are empty, so only transport failures produce any visible result,
            // through post's toast.
            post("/api/Member/timesCardPrint", dictionary, new HttpListener(delegate (HttpResult Success)
            {
            }, delegate (HttpResult Faile)
            {
            }, null, false), 0);
        }

        /// <summary>
        /// Staff settlement totals for a time range at the current desk. staffList is sent only
        /// when non-empty, and fail replies are ignored.
        /// </summary>
        public static void getSettleAccount(string startTime, string endTime, List<long> userIds)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("startTime", startTime);
            dictionary.Add("endTime", endTime);
            if (userIds != null && userIds.Count > 0)
            {
                dictionary.Add("staffList", userIds);
            }
            dictionary.Add("codeId", MainController.getInstance().getCashDeskCodeId());
            post("/api/StaffStat/stat", dictionary, "正在查询中...", new HttpListener(delegate (HttpResult Success)
            {
                SettleAccountResult settleAccount = Json.parseObject<SettleAccountResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildSettle>(ChildSettle.LOAD_DATA, settleAccount);
            }, delegate (HttpResult Faile)
            {
            }, null, false));
        }

        /// <summary>
        /// All three hand-over calls send settleType "hand". When the fail message is empty, a
        /// fixed fallback text is shown instead.
        /// </summary>
        public static void getDutyAccount(long codeId)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("codeId", codeId);
            dictionary.Add("sn", CashierPool.deviceCode);
            dictionary.Add("settleType", "hand");
            post("/api/StaffStat/nearbyStatRecord", dictionary, "交班统计中...", new HttpListener(delegate (HttpResult Success)
            {
                SettleResult settleResult = Json.parseObject<SettleResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildHandOver>(ChildHandOver.LOAD_DATA, settleResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(string.IsNullOrEmpty(Faile.message) ? "获取结算数据失败！" : Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Hand-over history for one desk. staffList is included only for a non-empty list, and the
        /// reply goes to ChildHandOverRecord.
        /// </summary>
        public static void queryDutyRecord(string startTime, string endTime, long codeId, List<long> userIds, int index, int pageCount)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("startTime", startTime);
            dictionary.Add("endTime", endTime);
            dictionary.Add("settleType", "hand");
            dictionary.Add("codeId", codeId);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", pageCount);
            if (userIds != null && userIds.Count > 0)
            {
                dictionary.Add("staffList", userIds);
            }
            post("/api/StaffStat/printRecordList", dictionary, "加载中...", new HttpListener(delegate (HttpResult Success)
            {
                SettleRecordResult settleRecordResult = Json.parseObject<SettleRecordResult>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildHandOverRecord>(ChildHandOverRecord.QUERY_RECORD, settleRecordResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Confirms the hand-over record, prints the summary using its start and end times, and
        /// then logs out with (true, false), which differs from the flags used for an expired
        /// session.
        /// </summary>
        public static void offDuty(SettleResult settleResult)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("statRecordId", settleResult.StatRecordId);
            dictionary.Add("settleType", "hand");
            post("/api/StaffStat/printCount", dictionary, "交班中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("交班成功");
                PrintHelper.getInstance().offDuty(settleResult.Data, settleResult.Data.StartTime, settleResult.Data.EndTime, false);
                Program.logout(true, false);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Binds the desk to this device's code, then reloads the desk silently through
        /// getCashDesk(true).
        /// </summary>
        public static void bindCashDeck(CashDesk cashDesk, string bindCode)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("codeId", cashDesk.CodeId);
            dictionary.Add("bindCode", bindCode);
            post("/api/Staff/bindDeskCode", dictionary, "绑定款台中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("绑定成功");
                getCashDesk(true);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Unbinds the desk, then reloads it silently in the same way as bindCashDeck.
        /// </summary>
        public static void unbindCashDeck(CashDesk cashDesk, string bindCode)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("codeId", cashDesk.CodeId);
            dictionary.Add("bindCode", bindCode);
            post("/api/Staff/unBindDeskCode", dictionary, "切换员工模式中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("已切换为员工模式");
                getCashDesk(true);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Order list query whose body is the serialised SearchOrder. type selects where the reply
        /// goes and whether a loading dialog shows.
        /// </summary>
        public static void queryOrder(SearchOrder search, int type = 0, Action<QueryOrderListResult> callback = null)
        {
            Dictionary<string, object> dictionary = Json.parseObject<Dictionary<string, object>>(Json.toJsonString(search));
            // A callback or a waiting-task search drops both status filters and sets
            // ApiOrderStatus to 0 on the caller's own search object. That also forces the
            // orderList route below, and the caller sees the change afterwards.
            if (callback != null || search.WaitingTask == 1)
            {
                dictionary.Remove("apiOrderStatus");
                dictionary.Remove("orderStatus");
                search.ApiOrderStatus = 0;
            }
            // ApiOrderStatus -1 selects the remind list; any other value uses
            // /api/Order/orderList, the one route post never stops for bursts. Only type 0 shows a
            // loading dialog.
            post(search.ApiOrderStatus == -1 ? "/api/Order/remindOrderList" : "/api/Order/orderList", dictionary, type == 0 ? "查询中" : "", new HttpListener(delegate (HttpResult Success)
            {
                QueryOrderListResult queryOrderListResult = Json.parseObject<QueryOrderListResult>(Success.data.ToString());
                // type 0 fills ChildOrder. 1 passes each order's id and module to
                // receiveOrderBroadcast, unless logged out. 2 updates the order-count badge. 3
                // returns the result to callback. The callback is ignored for every other type.
                switch (type)
                {
                    case 0:
                        MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.QUERY_ORDER, queryOrderListResult);
                        break;
                    case 1:
                        if (CashierPool.loginResult == null)
                        {
                            break;
                        }
                        foreach (OrderData order in queryOrderListResult.OrderList)
                        {
                            NewOrderResult newOrderResult = new NewOrderResult();
                            newOrderResult.OrderId = order.OrderId;
                            newOrderResult.Module = order.Module;
                            MainController.getInstance().receiveOrderBroadcast(newOrderResult);
                        }
                        break;
                    case 2:
                        // For example, an IsSm reply of 3 with a last normal reply of 5 puts 8 on
                        // the badge; the next normal reply replaces only the 5.
                        if (search.IsSm)
                        {
                            smOrderCount = queryOrderListResult.TotalCount;
                        }
                        else
                        {
                            orderCount = queryOrderListResult.TotalCount;
                        }
                        FormMain.temOrderCount = smOrderCount + orderCount;
                        DialogManage.getInstance().setWindowCount(FormMain.temOrderCount);
                        MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_ORDER_COUNT, FormMain.temOrderCount);
                        break;
                    case 3:
                        callback?.Invoke(queryOrderListResult);
                        break;
                }
            }, delegate (HttpResult Faile)
            {
                // Only the visible search (type 0) reports failures; types 1 to 3 fail silently.
                if (type == 0)
                {
                    MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.QUERY_FAIL);
                    DialogManage.getInstance().showToast(Faile.message);
                }
            }, null, false));
        }

        /// <summary>
        /// smRefundType true sends 0 and no item list. false sends 1 plus one refundData entry for
        /// each detail whose RefundCount is above zero. For example, lines with RefundCount 2 and 0
        /// send a single entry holding that detail's id and count 2.
        /// </summary>
        public static void orderRefund(OrderData orderData, string remark, bool smRefundType, string refundFee)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("tradeId", orderData.TradeId);
            dictionary.Add("orderId", orderData.OrderId);
            if (!smRefundType)
            {
                List<Dictionary<string, object>> refundData = new List<Dictionary<string, object>>();
                foreach (OrderDetailData detail in orderData.DetailList)
                {
                    if (detail.RefundCount > 0)
                    {
                        Dictionary<string, object> refundLine = new Dictionary<string, object>();
                        refundLine.Add("detailId", detail.DetailId);
                        refundLine.Add("count", detail.RefundCount);
                        refundData.Add(refundLine);
                    }
                }
                dictionary.Add("refundData", refundData);
            }
            dictionary.Add("remark", remark);
            dictionary.Add("smRefundType", smRefundType ? 0 : 1);
            dictionary.Add("refundFee", refundFee);
            post("/api/Order/refund", dictionary, "退款中", new HttpListener(delegate (HttpResult Success)
            {
                // A success message, when present, is shown before the order list and the detail
                // dialog are refreshed.
                if (!string.IsNullOrEmpty(Success.message))
                {
                    DialogManage.getInstance().showToast(Success.message);
                }
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Reservation orders. isSearch switches to the search route and adds type 1. Without a
        /// callback the reply fills ChildOrder; with one, only the callback receives it.
        /// </summary>
        public static void queryBookOrder(SearchOrder search, Action<QueryOrderListResult> callback = null, bool isSearch = false)
        {
            Dictionary<string, object> dictionary = Json.parseObject<Dictionary<string, object>>(Json.toJsonString(search));
            if (isSearch)
            {
                dictionary.Add("type", 1);
            }
            post(isSearch ? "/api/Reserve/orderSearch" : "/api/Reserve/orderList", dictionary, "查询中", new HttpListener(delegate (HttpResult Success)
            {
                QueryOrderListResult queryOrderListResult = Json.parseObject<QueryOrderListResult>(Success.data.ToString());
                if (callback == null)
                {
                    MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.QUERY_ORDER, queryOrderListResult);
                }
                callback?.Invoke(queryOrderListResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The stages run in order through recursion. Without isAutoAccept, accept_order is checked
        /// first, and a pass repeats the call with isAutoAccept true. With isNeedConfirm, a confirm
        /// dialog then repeats it with false. Only after both is the request sent. Passing
        /// isAutoAccept true and isNeedConfirm false skips both stages.
        /// </summary>
        public void acceptOrder(long orderId, bool isAutoAccept = false, bool isNeedConfirm = true)
        {
            if (!isAutoAccept)
            {
                verifyUserPermission("accept_order", delegate (bool isPass)
                {
                    if (isPass)
                    {
                        acceptOrder(orderId, true, isNeedConfirm);
                    }
                });
                return;
            }
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定接单？", delegate (bool b)
                {
                    if (b)
                    {
                        acceptOrder(orderId, isAutoAccept, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderId);
            // isNeedConfirm is always false here, because a true value returned above. The tips
            // are therefore empty and no loading dialog is shown.
            post("/api/Order/acceptOrder", dictionary, isNeedConfirm ? "接单中" : "", new HttpListener(delegate (HttpResult Success)
            {
                // After accepting, a receipt prints when AcceptAutoPrint is on, the order list
                // refreshes if it is open, the new-order count is checked again, and
                // PrintCateOrder runs regardless of that setting.
                OrderData orderData = Json.parseObject<OrderData>(Success.data.ToString());
                if (CashierPool.orderSetting.AcceptAutoPrint)
                {
                    PrintHelper.getInstance().printOrder(orderData, null);
                }
                if (MxUiManage.getInstance().currChildForm != null && MxUiManage.getInstance().currChildForm is ChildOrder)
                {
                    MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                }
                InitController.getInstance().checkNewOrderCount();
                PrintHelper.getInstance().PrintCateOrder(orderData);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same permission-then-confirm staging as acceptOrder, using reserve_accept. The request
        /// always shows its loading text.
        /// </summary>
        public void reserveOrderAccept(long orderId, bool isAutoAccept = false, bool isNeedConfirm = true)
        {
            if (!isAutoAccept)
            {
                verifyUserPermission("reserve_accept", delegate (bool isPass)
                {
                    if (isPass)
                    {
                        reserveOrderAccept(orderId, true, isNeedConfirm);
                    }
                });
                return;
            }
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定接单？", delegate (bool b)
                {
                    if (b)
                    {
                        reserveOrderAccept(orderId, isAutoAccept, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("reserveOrderId", orderId);
            post("/api/Reserve/orderAccept", dictionary, "接单中", new HttpListener(delegate (HttpResult Success)
            {
                // The reserveFormData entry is parsed into a FormData list and put back before the
                // whole dictionary is converted, so ReserveOrderData receives a list for that
                // field.
                Dictionary<string, object> orderFields = Json.parseObject<Dictionary<string, object>>(Success.data.ToString());
                if (orderFields.ContainsKey("reserveFormData"))
                {
                    List<FormData> data = Json.parseArray<FormData>(orderFields["reserveFormData"].ToString());
                    orderFields["reserveFormData"] = data;
                }
                ReserveOrderData reserveOrderData = Json.parseObject<ReserveOrderData>(Json.toJsonString(orderFields));
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                if (CashierPool.orderSetting.AcceptAutoPrint)
                {
                    PrintHelper.getInstance().printBookOrder(reserveOrderData, false);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// After confirmation, callback runs at once, before the request is sent and whatever its
        /// result. codeId falls back to 0 when no current desk is known.
        /// </summary>
        [CheckPermission(permission = "refuse_order")]
        public void refuseOrder(OrderData orderData, string refuseReaon, Action callback = null, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定拒绝订单？", delegate (bool b)
                {
                    if (b)
                    {
                        refuseOrder(orderData, refuseReaon, callback, false);
                    }
                });
                return;
            }
            callback?.Invoke();
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderData.OrderId);
            dictionary.Add("refundReason", refuseReaon);
            long codeId = 0L;
            if (CashierPool.cashDeskResult != null && CashierPool.cashDeskResult.CurrentCodeInfo != null)
            {
                codeId = CashierPool.cashDeskResult.CurrentCodeInfo.CodeId;
            }
            dictionary.Add("codeId", codeId);
            post("/api/Order/refuseOrder", dictionary, "拒绝订单中", new HttpListener(delegate (HttpResult Success)
            {
                InitController.getInstance().checkNewOrderCount();
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same flow as refuseOrder for reservation orders; success only refreshes the order list.
        /// </summary>
        [CheckPermission(permission = "refuse_order")]
        public void refuseBookOrder(ReserveOrderData orderData, string refuseReaon, Action callback = null, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定拒绝订单？", delegate (bool b)
                {
                    if (b)
                    {
                        refuseBookOrder(orderData, refuseReaon, callback, false);
                    }
                });
                return;
            }
            callback?.Invoke();
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("reserveOrderId", orderData.Id);
            dictionary.Add("refundReason", refuseReaon);
            long codeId = 0L;
            if (CashierPool.cashDeskResult != null && CashierPool.cashDeskResult.CurrentCodeInfo != null)
            {
                codeId = CashierPool.cashDeskResult.CurrentCodeInfo.CodeId;
            }
            dictionary.Add("codeId", codeId);
            post("/api/Reserve/OrderRefuse", dictionary, "拒绝订单中", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// remindId falls back to 0 when the order has no RemindInfo.
        /// </summary>
        public void repeatRemind(OrderData orderData, string replyText)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("remindId", orderData.RemindInfo != null ? orderData.RemindInfo.RemindId : 0L);
            dictionary.Add("replyText", replyText);
            post("/api/Order/readRemind", dictionary, "回复中", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// A reply with null data still opens RefuseDialog, with an empty reason list.
        /// </summary>
        public void getRefuseOrderReason(object order)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTimes", DateTimeUtil.getTimestamp());
            post("/api/Order/getRefuseOrderReason", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                List<string> reasonList;
                if (Success.data != null)
                {
                    reasonList = Json.parseArray<string>(Success.data.ToString());
                }
                else
                {
                    reasonList = new List<string>();
                }
                new RefuseDialog(order, reasonList).Show();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Confirms, then cancels with the current desk's codeId, or 0 when no desk is known, and
        /// refreshes the list and the detail dialog.
        /// </summary>
        [CheckPermission(permission = "cancel_order")]
        public void cancelOrder(OrderData orderData, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定取消订单？", delegate (bool b)
                {
                    if (b)
                    {
                        cancelOrder(orderData, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderData.OrderId);
            long codeId = 0L;
            if (CashierPool.cashDeskResult != null && CashierPool.cashDeskResult.CurrentCodeInfo != null)
            {
                codeId = CashierPool.cashDeskResult.CurrentCodeInfo.CodeId;
            }
            dictionary.Add("codeId", codeId);
            post("/api/Order/cancelOrder", dictionary, "取消订单中", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// An OrderStatus of 4 adds a fixed refundReason to the request; other statuses send none.
        /// </summary>
        [CheckPermission(permission = "reserve_cancel")]
        public void cancelBookOrder(ReserveOrderData orderData, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定取消订单？", delegate (bool b)
                {
                    if (b)
                    {
                        cancelBookOrder(orderData, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("reserveOrderId", orderData.Id);
            if (orderData.OrderStatus == 4)
            {
                dictionary.Add("refundReason", "已过期");
            }
            long codeId = 0L;
            if (CashierPool.cashDeskResult != null && CashierPool.cashDeskResult.CurrentCodeInfo != null)
            {
                codeId = CashierPool.cashDeskResult.CurrentCodeInfo.CodeId;
            }
            dictionary.Add("codeId", codeId);
            post("/api/Reserve/OrderCancel", dictionary, "取消订单中", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// callback runs only after the server accepts the delivery, before the list and the detail
        /// dialog refresh.
        /// </summary>
        public static void deliverOrder(OrderData orderData, int deliverType, Action callback, string expressNo = "", string expressName = "")
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderData.OrderId);
            dictionary.Add("deliverType", deliverType);
            dictionary.Add("expressNo", expressNo);
            dictionary.Add("expressName", expressName);
            post("/api/Order/deliverOrder", dictionary, "请求配送中", new HttpListener(delegate (HttpResult Success)
            {
                callback?.Invoke();
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same confirm-then-recurse pattern as the other order actions, without a permission
        /// stage.
        /// </summary>
        public static void cancelDeliverOrder(OrderData orderData, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("是否取消配送？", delegate (bool b)
                {
                    if (b)
                    {
                        cancelDeliverOrder(orderData, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderData.OrderId);
            post("/api/Order/cancelDeliverOrder", dictionary, "正在取消配送", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The express company list is returned through action; fail replies show a toast.
        /// </summary>
        public static void getExpressCompany(Action<QueryExpressResult> action)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Order/getExpressCompany", dictionary, "获取快递公司信息中", new HttpListener(delegate (HttpResult Success)
            {
                QueryExpressResult queryExpressResult = Json.parseObject<QueryExpressResult>(Success.data.ToString());
                action?.Invoke(queryExpressResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Completing an order is sent as a delivery status change with deliverStatus "5".
        /// </summary>
        [CheckPermission(permission = "completed_send")]
        public void finishOrder(OrderData orderData, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定完成订单？", delegate (bool b)
                {
                    if (b)
                    {
                        finishOrder(orderData, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderData.OrderId);
            dictionary.Add("deliverStatus", "5");
            post("/api/Order/changeDeliverStatus", dictionary, "完成订单中", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
                OrderController.getInstance().refreshOrderDetailDialog(orderData.OrderId);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Reservation version of finishOrder, sent to its own route; success refreshes the order
        /// list.
        /// </summary>
        [CheckPermission(permission = "reserve_finish")]
        public void finishBookOrder(ReserveOrderData orderData, bool isNeedConfirm = true)
        {
            if (isNeedConfirm)
            {
                DialogManage.getInstance().showConfirmDialog("确定完成订单？", delegate (bool b)
                {
                    if (b)
                    {
                        finishBookOrder(orderData, false);
                    }
                });
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("reserveOrderId", orderData.Id);
            post("/api/Reserve/orderFinish", dictionary, "完成订单中", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Loads the reservation product that the order refers to and passes it to callback.
        /// </summary>
        public void reserveProductDetail(ReserveOrderData orderData, Action<ReserveProductData> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("id", orderData.ReserveProductId);
            post("/api/Reserve/productDetail", dictionary, "加载中", new HttpListener(delegate (HttpResult Success)
            {
                ReserveProductData reserveProductData = Json.parseObject<ReserveProductData>(Success.data.ToString());
                callback?.Invoke(reserveProductData);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The category array sits under the cateList property of data and is extracted from there.
        /// </summary>
        public static void reserveCategoryList(Action<ReserveCategoryData[]> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Reserve/reserveCategoryList", dictionary, "加载中", new HttpListener(delegate (HttpResult Success)
            {
                ReserveCategoryData[] categories = Json.parseObject<Newtonsoft.Json.Linq.JObject>(Success.data.ToString()).GetValue("cateList").ToObject<ReserveCategoryData[]>();
                callback?.Invoke(categories);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Page size is fixed at 15 and allowOrder is always 1; search is sent as reserveName.
        /// </summary>
        public static void reserveProductList(long id, string search, int index, Action<QueryResult<ReserveProductData>> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("categoryId", id);
            dictionary.Add("allowOrder", 1);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", 15);
            dictionary.Add("reserveName", search);
            post("/api/Reserve/productList", dictionary, "加载中", new HttpListener(delegate (HttpResult Success)
            {
                QueryResult<ReserveProductData> queryResult = Json.parseObject<QueryResult<ReserveProductData>>(Success.data.ToString());
                callback?.Invoke(queryResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// A null order adds a reservation through addOrder with no id; otherwise updateOrder
        /// receives the order's id. Form data comes from the product's ReserveFormSetting, and
        /// relateMerchantUser is always 0.
        /// </summary>
        public static void changeReserveOrder(ReserveOrderData order, ReserveProductData reserveProduct, string memberName, string tel, int consumePersonNum, string remark, string reserveTime, int orderNum)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            if (order != null)
            {
                dictionary.Add("id", order.Id);
            }
            dictionary.Add("reserveProductId", reserveProduct.Id);
            dictionary.Add("memberName", memberName);
            dictionary.Add("tel", tel);
            dictionary.Add("consumePersonNum", consumePersonNum);
            dictionary.Add("remark", remark);
            dictionary.Add("relateMerchantUser", 0);
            dictionary.Add("reserveTime", reserveTime);
            dictionary.Add("orderNum", orderNum);
            dictionary.Add("reserveFormData", reserveProduct.ReserveFormSetting);
            post(order == null ? "/api/Reserve/addOrder" : "/api/Reserve/updateOrder", dictionary, order == null ? "新增中" : "修改中", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast(order == null ? "预约成功" : "修改成功");
                MxUiManage.getInstance().sendMessage<ChildOrder>(ChildOrder.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Needs loginResult for ShopInfo. AreaMap and PrinterMap are filled from MakingArea and
        /// DeviceList so later code can look up areas and printers by id. The setting is cached
        /// before ChildSetting (message 5) and callback are told, and the template dialog refreshes
        /// only when it exists, is not disposed and is visible.
        /// </summary>
        public static void getCatePrintSetting(Action<PrintCateSetting> callback = null)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("shopId", CashierPool.loginResult.ShopInfo.ShopId);
            post("/api/ProductKitchen/getKitchenSetting", dictionary, "加载中", new HttpListener(delegate (HttpResult Success)
            {
                PrintCateSetting kitchenSetting = Json.parseObject<PrintCateSetting>(Success.data.ToString());
                foreach (AreaData item in kitchenSetting.MakingArea)
                {
                    kitchenSetting.AreaMap.Add(item.Id, item.Name);
                }
                foreach (PrinterCateData device in kitchenSetting.DeviceList)
                {
                    kitchenSetting.PrinterMap.Add(device.Id, device);
                }
                CashierPool.printCateSetting = kitchenSetting;
                MxUiManage.getInstance().sendMessage<ChildSetting>(5);
                callback?.Invoke(kitchenSetting);
                if (CashierPool.templateSettingDialog != null && !CashierPool.templateSettingDialog.IsDisposed && CashierPool.templateSettingDialog.Visible)
                {
                    CashierPool.templateSettingDialog.refreshData();
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Success reloads the whole kitchen print setting rather than patching the cache.
        /// </summary>
        public static void updateCatePrintSetting(long id, int isOpen)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("merchantUserId", id);
            dictionary.Add("isOpen", isOpen);
            post("/api/ProductKitchen/saveKitchenSetting", dictionary, "更新中", new HttpListener(delegate (HttpResult Success)
            {
                getCatePrintSetting();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// type 0 adds, 1 edits and 2 deletes by id; any other type returns before sending. Success
        /// reloads the whole setting.
        /// </summary>
        public static void updateCatePrinter(PrinterCateData printer, int type)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            switch (type)
            {
                case 0:
                    dictionary.Add("action", "add");
                    break;
                case 1:
                    dictionary.Add("action", "edit");
                    dictionary.Add("id", printer.Id);
                    break;
                case 2:
                    dictionary.Add("action", "del");
                    dictionary.Add("id", printer.Id);
                    break;
                default:
                    return;
            }
            dictionary.Add("printerName", printer.PrinterName);
            dictionary.Add("printerTag", printer.PrinterTag);
            dictionary.Add("type", printer.Type);
            dictionary.Add("comRate", printer.ComRate);
            dictionary.Add("useTranspond", printer.UseTranspond);
            dictionary.Add("instructType", printer.InstructType);
            post("/api/ProductKitchen/savePrinter", dictionary, "更新中", new HttpListener(delegate (HttpResult Success)
            {
                getCatePrintSetting();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same add, edit and delete mapping as updateCatePrinter. callback runs after the reload
        /// has been started, not after it finishes.
        /// </summary>
        public static void updateCateTemplate(TemplateData template, int type, Action callback = null)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            switch (type)
            {
                case 0:
                    dictionary.Add("action", "add");
                    break;
                case 1:
                    dictionary.Add("action", "edit");
                    dictionary.Add("id", template.Id);
                    break;
                case 2:
                    dictionary.Add("action", "del");
                    dictionary.Add("id", template.Id);
                    break;
                default:
                    return;
            }
            dictionary.Add("name", template.Name);
            dictionary.Add("deviceId", template.DeviceId);
            dictionary.Add("type", template.Type);
            dictionary.Add("printCount", template.PrintCount);
            dictionary.Add("scaleType", template.ScaleType);
            dictionary.Add("area", template.Area);
            post("/api/ProductKitchen/saveTemplate", dictionary, "更新中", new HttpListener(delegate (HttpResult Success)
            {
                getCatePrintSetting();
                callback?.Invoke();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// url is URL-encoded before going into the body. post passes this route's reply through
        /// unparsed, so Success.data is the raw body text and is parsed here into a JObject.
        /// </summary>
        public static void requestBaiduToken(string url, Action<Newtonsoft.Json.Linq.JObject> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("url", HttpUtility.UrlEncode(url));
            post("/api/Sound/baiduToken", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                callback(Json.parseObject<Newtonsoft.Json.Linq.JObject>(Success.data.ToString()));
            }, null, null, false), 0);
        }

        /// <summary>
        /// No loading dialog and no fail handler; only a success reply can change the clock or show
        /// a warning.
        /// </summary>
        public static void getServerTime()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTimes", DateTimeUtil.getTimestamp());
            post("/api/Server/getServerTime", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                long serverTime = DateTimeUtil.getTimestamp();
                try
                {
                    // The server's time field is multiplied by 1000 to put it on the same scale as
                    // getTimestamp. If parsing fails, serverTime stays at local time and no gap is
                    // found below.
                    serverTime = long.Parse(Newtonsoft.Json.Linq.JObject.Parse(Success.data.ToString())["time"].ToString()) * 1000L;
                }
                catch
                {
                }
                // First tries to set the system clock to the server time. Only when that fails are
                // the clocks compared, and a message appears when they differ by more than
                // 10800000 either way. For example, local 0 against server 10800001 shows it,
                // while a difference of exactly 10800000 does not.
                if (!DateTimeUtil.SetLocalTimeByStr(DateTimeUtil.long2DateTime(serverTime).ToString()))
                {
                    long timestamp = DateTimeUtil.getTimestamp();
                    if (timestamp - serverTime > 10800000 || serverTime - timestamp > 10800000)
                    {
                        DialogManage.getInstance().showMessageDialog(string.Format("服务器时间为[{0}]与当前系统时间误差过大，请修正系统时间与服务器时间一致，确保功能正常", DateTimeUtil.long2DateTime(serverTime).ToString("yyyy-MM-dd HH:mm:ss")));
                    }
                }
            }, null, null, false), 0);
        }

        /// <summary>
        /// CostOfProduction and CashPledge are sent as strings. When the issued member returns
        /// IsRechargeJump 1, it becomes curRechargeMember and the top-up form opens; otherwise a
        /// success dialog appears.
        /// </summary>
        [CheckPermission(permission = "member_distribute_card")]
        public static void issueCard(MemberData memberData)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("cellphone", memberData.Cellphone);
            dictionary.Add("entityCardNumber", memberData.EntityCardNumber);
            dictionary.Add("chipNumber", memberData.ChipNumber);
            dictionary.Add("levelName", memberData.LevelName);
            dictionary.Add("birthday", memberData.Birthday);
            dictionary.Add("nickname", memberData.Nickname);
            dictionary.Add("sex", memberData.Sex);
            dictionary.Add("costOfProduction", memberData.CostOfProduction.ToString());
            dictionary.Add("cashPledge", memberData.CashPledge.ToString());
            dictionary.Add("remark", memberData.Remark);
            post("/api/Member/issueCard", dictionary, "实体卡发卡", new HttpListener(delegate (HttpResult Success)
            {
                MemberData issuedMember = null;
                if (Success.data != null)
                {
                    issuedMember = Json.parseObject<MemberData>(Success.data.ToString());
                }
                if (issuedMember != null && issuedMember.IsRechargeJump == 1)
                {
                    CashierPool.curRechargeMember = issuedMember;
                    MxUiManage.getInstance().showChildForm<FormChild, ChildMemberRecharge>("member_recharge");
                }
                else
                {
                    IssueCardSucceedDialog issueCardSucceedDialog = new IssueCardSucceedDialog();
                    issueCardSucceedDialog.Show();
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Page size is fixed at 20, and search is added only when it is non-empty.
        /// </summary>
        public static void querySaveItem(int status, int index, string search = "")
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("status", status);
            dictionary.Add("pageCount", 20);
            dictionary.Add("index", index);
            if (!string.IsNullOrEmpty(search))
            {
                dictionary.Add("search", search);
            }
            post("/api/Deposit/orderProductList", dictionary, "加载中", new HttpListener(delegate (HttpResult Success)
            {
                QueryResult<SaveItemData> queryResult = Json.parseObject<QueryResult<SaveItemData>>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildSave>(ChildSave.QUERY_SAVE_ITEM, queryResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The deposit calls all send fromType 3. productImg is included only for a non-null list,
        /// and callback runs before ChildSave is told to refresh.
        /// </summary>
        [CheckPermission(permission = "deposit_order_add")]
        public void saveItemAdd(string phone, int warehouseId, string time, string remark, string boxName, List<ProductData> productList, List<ImageData> imgList, Action<AddSaveItemResult> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("cellphone", phone);
            dictionary.Add("warehouseId", warehouseId);
            dictionary.Add("remark", remark);
            dictionary.Add("boxName", boxName);
            dictionary.Add("expiredTime", time);
            dictionary.Add("productList", productList);
            dictionary.Add("fromType", 3);
            if (imgList != null)
            {
                dictionary.Add("productImg", imgList);
            }
            post("/api/Deposit/orderAdd", dictionary, "新增寄存中...", new HttpListener(delegate (HttpResult Success)
            {
                AddSaveItemResult addSaveItemResult = Json.parseObject<AddSaveItemResult>(Success.data.ToString());
                callback?.Invoke(addSaveItemResult);
                MxUiManage.getInstance().sendMessage<ChildSave>(ChildSave.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Warehouse list for the deposit forms, loaded without a loading dialog.
        /// </summary>
        public static void querySaveWarehouseList(Action<QuerySaveResult> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Deposit/warehouseList", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                QuerySaveResult querySaveResult = Json.parseObject<QuerySaveResult>(Success.data.ToString());
                callback?.Invoke(querySaveResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Category list for the deposit forms, loaded without a loading dialog.
        /// </summary>
        public static void querySaveCategoryList(Action<QuerySaveResult> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("getTime", DateTimeUtil.getTimestamp());
            post("/api/Deposit/categoryList", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                QuerySaveResult querySaveResult = Json.parseObject<QuerySaveResult>(Success.data.ToString());
                callback?.Invoke(querySaveResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, true));
        }

        /// <summary>
        /// Products of one deposit category, loaded without a loading dialog.
        /// </summary>
        public static void querySaveProductList(long categoryId, Action<QuerySaveResult> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("categoryId", categoryId);
            post("/api/Deposit/productList", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                QuerySaveResult querySaveResult = Json.parseObject<QuerySaveResult>(Success.data.ToString());
                callback?.Invoke(querySaveResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, true));
        }

        /// <summary>
        /// When the deposit settings require a sensitive check (IsSensitiveCheck 1), the first call
        /// only opens ManagePswDialog. The entered password re-enters the method with
        /// isCheckPermission true and is sent as sensitive. Failures here appear in a message
        /// dialog rather than a toast.
        /// </summary>
        [CheckPermission(permission = "deposit_take_cancel")]
        public void takeOrderCancle(long recordId, Action callback, string password = "", bool isCheckPermission = false)
        {
            if (CashierPool.loginResult.DepositInfo.IsSensitiveCheck == 1 && !isCheckPermission)
            {
                new ManagePswDialog(delegate (string psw)
                {
                    takeOrderCancle(recordId, callback, psw, true);
                }).Show();
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("recordId", recordId);
            dictionary.Add("fromType", 3);
            if (!string.IsNullOrEmpty(password))
            {
                dictionary.Add("sensitive", password);
            }
            post("/api/Deposit/takeOrderCancle", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("取消成功");
                callback?.Invoke();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showMessageDialog(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same password re-entry as takeOrderCancle; success also refreshes ChildSave.
        /// </summary>
        [CheckPermission(permission = "deposit_product_cancel")]
        public void cancelSaveItem(long id, Action callback = null, string password = "", bool isCheckPermission = false)
        {
            if (CashierPool.loginResult.DepositInfo.IsSensitiveCheck == 1 && !isCheckPermission)
            {
                new ManagePswDialog(delegate (string psw)
                {
                    cancelSaveItem(id, callback, psw, true);
                }).Show();
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("id", id);
            dictionary.Add("fromType", 3);
            if (!string.IsNullOrEmpty(password))
            {
                dictionary.Add("sensitive", password);
            }
            post("/api/Deposit/cancelOrderProduct", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("取消寄存成功");
                callback?.Invoke();
                MxUiManage.getInstance().sendMessage<ChildSave>(ChildSave.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showMessageDialog(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Returns the accept-check result for a deposit order to callback.
        /// </summary>
        public static void checkSaveStatus(long orderId, Action<CheckOrderResult> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderId", orderId);
            post("/api/Deposit/checkAcceptOrderSuccess", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                CheckOrderResult checkOrderResult = Json.parseObject<CheckOrderResult>(Success.data.ToString());
                callback?.Invoke(checkOrderResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// The item sits under the detail property of data and is converted from there.
        /// </summary>
        public static void orderProductDetail(long orderId, Action<SaveItemData> callback)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderProductId", orderId);
            post("/api/Deposit/orderProductDetail", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                SaveItemData save = Json.parseObject<Newtonsoft.Json.Linq.JObject>(Success.data.ToString()).GetValue("detail").ToObject<SaveItemData>();
                callback?.Invoke(save);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same password re-entry as takeOrderCancle, sending the order product id; success
        /// refreshes ChildSave.
        /// </summary>
        [CheckPermission(permission = "deposit_expire_take")]
        public void orderExpireTakeAll(long orderId, Action callback = null, string password = "", bool isCheckPermission = false)
        {
            if (CashierPool.loginResult.DepositInfo.IsSensitiveCheck == 1 && !isCheckPermission)
            {
                new ManagePswDialog(delegate (string psw)
                {
                    orderExpireTakeAll(orderId, callback, psw, true);
                }).Show();
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("orderProductId", orderId);
            dictionary.Add("fromType", 3);
            if (!string.IsNullOrEmpty(password))
            {
                dictionary.Add("sensitive", password);
            }
            post("/api/Deposit/orderExpireTakeAll", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                DialogManage.getInstance().showToast("过期提取成功");
                callback?.Invoke();
                MxUiManage.getInstance().sendMessage<ChildSave>(ChildSave.REFRESH);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showMessageDialog(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// num is sent only when above zero and boxName only when non-empty. ChildGet is told
        /// before the success message shows. The record prints only when the deposit settings have
        /// IsAutoPrint 1.
        /// </summary>
        [CheckPermission(permission = "deposit_product_take")]
        public void takeOrderProduct(string code, int num, string boxName)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("code", code);
            dictionary.Add("fromType", 3);
            if (num > 0)
            {
                dictionary.Add("num", num);
            }
            if (!string.IsNullOrEmpty(boxName))
            {
                dictionary.Add("boxName", boxName);
            }
            post("/api/Deposit/takeOrderProduct", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildGet>(ChildGet.TAKE_SUCCESS);
                DialogManage.getInstance().showMessageDialog("提取成功");
                if (CashierPool.loginResult.DepositInfo.IsAutoPrint == 1)
                {
                    GetRecordData getRecordData = Json.parseObject<GetRecordData>(Success.data.ToString());
                    PrintHelper.getInstance().printGetRecord(getRecordData);
                }
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showMessageDialog(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Fixed page size of 20 and a fixed recordType filter of 2 and 6.
        /// </summary>
        public static void orderRecordList(string startTime, string endTime, int index)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("startTime", startTime);
            dictionary.Add("endTime", endTime);
            dictionary.Add("index", index);
            dictionary.Add("pageCount", 20);
            dictionary.Add("recordType", new int[]
            {
                2,
                6
            });
            post("/api/Deposit/orderRecordList", dictionary, "正在加载", new HttpListener(delegate (HttpResult Success)
            {
                QueryResult<GetRecordData> queryResult = Json.parseObject<QueryResult<GetRecordData>>(Success.data.ToString());
                MxUiManage.getInstance().sendMessage<ChildGet>(ChildGet.QUERY_RECORD, queryResult);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Same password re-entry as takeOrderCancle, repeating every field on the second pass.
        /// productImg is always sent, even when null.
        /// </summary>
        public void updateSaveProduct(int id, int warehouseId, string cellphone, int productNum, string expiredTime, string remark, string boxName, List<ImageData> imgList, Action callback, string password = "", bool isCheckPermission = false)
        {
            if (CashierPool.loginResult.DepositInfo.IsSensitiveCheck == 1 && !isCheckPermission)
            {
                new ManagePswDialog(delegate (string psw)
                {
                    updateSaveProduct(id, warehouseId, cellphone, productNum, expiredTime, remark, boxName, imgList, callback, psw, true);
                }).Show();
                return;
            }
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("id", id);
            dictionary.Add("warehouseId", warehouseId);
            dictionary.Add("cellphone", cellphone);
            dictionary.Add("productNum", productNum);
            dictionary.Add("expiredTime", expiredTime);
            dictionary.Add("remark", remark);
            dictionary.Add("boxName", boxName);
            dictionary.Add("productImg", imgList);
            if (!string.IsNullOrEmpty(password))
            {
                dictionary.Add("sensitive", password);
            }
            post("/api/Deposit/updateOrderProduct", dictionary, "", new HttpListener(delegate (HttpResult Success)
            {
                MxUiManage.getInstance().sendMessage<ChildSave>(ChildSave.REFRESH);
                callback?.Invoke();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showMessageDialog(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// Loads every coupon SKU page, 20 at a time, into CashierPool.wxCouponSkuMap and
        /// equalsString by calling itself with the next index.
        /// </summary>
        public static void getWxCouponSkuList(int index = 1)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("index", index);
            dictionary.Add("pageCount", 20);
            post("/api/Card/wxCouponSkuList", dictionary, new HttpListener(delegate (HttpResult Success)
            {
                QueryResult<WxCouponSkuData> queryResult = Json.parseObject<QueryResult<WxCouponSkuData>>(Success.data.ToString());
                if (queryResult.List != null)
                {
                    if (queryResult.Index == 1)
                    {
                        // Page 1 clears both stores, so a reload rebuilds them from scratch
                        // instead of adding to earlier pages.
                        equalsString.Clear();
                        CashierPool.wxCouponSkuMap.Clear();
                    }
                    foreach (WxCouponSkuData item in queryResult.List)
                    {
                        if (item != null && !string.IsNullOrEmpty(item.Barcode))
                        {
                            equalsString.Add(item.Barcode);
                            // Map keys are upper-cased barcodes, so lookups have to upper-case as
                            // well; equalsString keeps the barcodes as received. Empty barcodes
                            // and null items are skipped.
                            CashierPool.wxCouponSkuMap.Add(item.Barcode.ToUpper(), item);
                        }
                    }
                }
                // Paging stops when the map reaches TotalCount. For example, TotalCount 45 takes
                // pages 1, 2 and 3 (20 + 20 + 5). Barcodes skipped as empty keep the map below
                // TotalCount, so paging also stops once a page is empty or all pages up to
                // TotalCount have been requested.
                if (CashierPool.wxCouponSkuMap.Count < queryResult.TotalCount && queryResult.List != null && queryResult.List.Count > 0 && index * 20 < queryResult.TotalCount)
                {
                    index++;
                    getWxCouponSkuList(index);
                }
                else if (equalsString.Count > 0 && CashierConfig.getCheckoutSetting().IsOpenSkuProduct && CashierConfig.getCheckoutSetting().SkuProductType == ProductSkuType.TYPE_SKU)
                {
                    // Reached only once paging stops. The scanner hook receives the barcode list
                    // only when SKU products are enabled with type TYPE_SKU.
                    ScanerHook.getInstance().equalsString = equalsString;
                }
            }, null, null, true), 0);
        }

        /// <summary>
        /// Prints a point ticket from the URL the server returns for the given number of points.
        /// </summary>
        [CheckPermission(permission = "member_point_modify")]
        public void pointTicket(int pointNum)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("point", pointNum);
            post("/api/Member/pointTicket", dictionary, "积分小票打印中...", new HttpListener(delegate (HttpResult Success)
            {
                PointTicketData pointTicketData = Json.parseObject<PointTicketData>(Success.data.ToString());
                PrintHelper.getInstance().printPointTicket(pointNum, pointTicketData.TicketUrl);
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }

        /// <summary>
        /// action runs only when the server accepts the password; a rejection shows its message.
        /// </summary>
        public static void checkMemberPayPwd(string pwd, long memberId, Action action = null)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("pwd", pwd);
            dictionary.Add("memberId", memberId);
            post("/api/Pay/checkMemberPayPwd", dictionary, "检验会员密码中...", new HttpListener(delegate (HttpResult Success)
            {
                action?.Invoke();
            }, delegate (HttpResult Faile)
            {
                DialogManage.getInstance().showToast(Faile.message);
            }, null, false));
        }
    }
}
