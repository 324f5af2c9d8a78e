using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.net;
using CashierNew.application.model.result;
using CashierNew.application.view.form;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CashierNew.application.app.network
{
    /// <summary>
    /// The long connection to the back office (MxConfig.URL_SOCKET, "host:port"): plain TCP, one UTF-8 JSON message per
    /// line ending in "\n", sent as SocketBaseData and read as SocketResponData. errCode in a reply carries the status the
    /// HTTP envelope would carry (1 ok, 0 fail, -2 session over, -4 and -6 for payments). After login (1000) the pays go
    /// through it (sendPayData) and the server pushes broadcasts, new orders and the rest (2000-2005); while it is not
    /// logged in, HttpAction and the InitController timers use HTTP instead.
    /// </summary>
    class SocketAction
    {
        private static SocketAction instance;

        /// <summary>
        /// A heartbeat goes out every 10 s. A connection that has been silent for 30 s is dropped, and a dropped one is opened
        /// again on the next tick while the session lasts. A pay without a reply within 60 s counts as failed.
        /// </summary>
        private const int HEART_PERIOD = 10000, SILENT_LIMIT = 30000, PAY_LIMIT = 60000;

        private readonly object sendLock = new object();
        private TcpClient client;
        private StreamWriter writer;
        private System.Threading.Timer heartTimer;
        private bool isStopped = true;
        private bool isOpening;
        private long lastReceive;

        /// <summary>Pays waiting for their reply, by the uuid of the message that carried them.</summary>
        private readonly Dictionary<string, PendingPay> pendings = new Dictionary<string, PendingPay>();

        private class PendingPay
        {
            public PayData payData;
            public int code;
            public Action callBack;
            public long time;
        }

        public bool SocketLoginStatus { get; private set; }

        public static SocketAction getInstance()
        {
            if (instance == null)
            {
                instance = new SocketAction();
            }
            return instance;
        }

        /// <summary>
        /// Called on every login: a connection of an earlier session is closed first, so the login (1000) carries the
        /// current access token.
        /// </summary>
        public void connect2Server()
        {
            isStopped = false;
            close();
            if (heartTimer == null)
            {
                heartTimer = new System.Threading.Timer(delegate { heart(); }, null, HEART_PERIOD, HEART_PERIOD);
            }
            ThreadPool.QueueUserWorkItem(delegate { open(); });
        }

        /// <summary>
        /// isStop true (logout) ends the connection for good; false only drops it, and the heartbeat opens it again.
        /// </summary>
        public void disConnect(bool isStop)
        {
            if (isStop)
            {
                isStopped = true;
                heartTimer?.Dispose();
                heartTimer = null;
            }
            close();
        }

        /// <summary>
        /// Sends a pay over the long connection: 1003/1007 micropay, 1004 recharge, 1006 coupon calculation. False when not
        /// logged in or the write fails, and the caller then uses HTTP. callBack runs when the connection is lost or no
        /// reply comes before the answer is known.
        /// </summary>
        public bool sendPayData(PayData payData, int code, Action callBack = null)
        {
            if (!SocketLoginStatus)
            {
                return false;
            }
            SocketBaseData<PayData> data = new SocketBaseData<PayData>(code, payData, new HeaderData(code));
            lock (pendings)
            {
                pendings[data.Uuid] = new PendingPay() { payData = payData, code = code, callBack = callBack, time = DateTimeUtil.getTimestamp() };
            }
            if (!send(data))
            {
                lock (pendings)
                {
                    pendings.Remove(data.Uuid);
                }
                return false;
            }
            return true;
        }

        private void open()
        {
            lock (sendLock)
            {
                if (isStopped || isOpening || client != null || CashierPool.loginResult == null)
                {
                    return;
                }
                isOpening = true;
            }
            try
            {
                string[] host = MxConfig.Default.URL_SOCKET.Split(':');
                TcpClient tcp = new TcpClient();
                tcp.Connect(host[0], int.Parse(host[1]));
                lock (sendLock)
                {
                    client = tcp;
                    writer = new StreamWriter(tcp.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                }
                lastReceive = DateTimeUtil.getTimestamp();
                new Thread(delegate () { read(tcp); }) { IsBackground = true }.Start();
                send(new SocketBaseData<LoginSocketData>(SocketInterface.LOGIN, new LoginSocketData(CashierPool.loginResult.AccessToken, UpdateHelper.getVersionName(), 2), new HeaderData(SocketInterface.LOGIN)));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "长连接连接失败");
                close();
            }
            finally
            {
                isOpening = false;
            }
        }

        /// <summary>
        /// The message is written as the same JSON that its sign was made from (SocketBaseData.createSign), on one line.
        /// </summary>
        private bool send(object data)
        {
            string line = Json.toJsonString(data, true).Replace("\r", "").Replace("\n", "");
            lock (sendLock)
            {
                if (writer == null)
                {
                    return false;
                }
                try
                {
                    writer.WriteLine(line);
                    return true;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex, "长连接发送失败");
                }
            }
            close();
            return false;
        }

        private void read(TcpClient tcp)
        {
            try
            {
                StreamReader reader = new StreamReader(tcp.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lastReceive = DateTimeUtil.getTimestamp();
                    try
                    {
                        receive(Json.parseObject<SocketResponData>(line));
                    }
                    catch (Exception ex)
                    {
                        Program.WriteLog(ex, "长连接消息处理失败：" + line);
                    }
                }
            }
            catch (Exception)
            {
            }
            if (client == tcp)
            {
                close();
            }
        }

        private void heart()
        {
            if (isStopped)
            {
                return;
            }
            if (client == null)
            {
                open();
                return;
            }
            if (DateTimeUtil.getTimestamp() - lastReceive > SILENT_LIMIT)
            {
                close();
                return;
            }
            send(new SocketBaseData<object>(SocketInterface.HEART, null, new HeaderData(SocketInterface.HEART)));
            List<PendingPay> late;
            lock (pendings)
            {
                late = pendings.Where(p => DateTimeUtil.getTimestamp() - p.Value.time > PAY_LIMIT).Select(p => p.Value).ToList();
                foreach (string uuid in pendings.Where(p => late.Contains(p.Value)).Select(p => p.Key).ToList())
                {
                    pendings.Remove(uuid);
                }
            }
            late.ForEach(payLost);
        }

        /// <summary>
        /// Drops the connection: the login status goes off, and the pays still waiting are reported lost.
        /// </summary>
        private void close()
        {
            lock (sendLock)
            {
                try
                {
                    client?.Close();
                }
                catch (Exception)
                {
                }
                client = null;
                writer = null;
            }
            setLoginStatus(false);
            List<PendingPay> lost;
            lock (pendings)
            {
                lost = pendings.Values.ToList();
                pendings.Clear();
            }
            lost.ForEach(payLost);
        }

        /// <summary>
        /// As a network error on the HTTP path: the caller's callBack (which asks the cashier and re-sends over HTTP), or
        /// the network toast when there is none.
        /// </summary>
        private void payLost(PendingPay pending)
        {
            if (pending.callBack != null)
            {
                runOnUi(pending.callBack);
            }
            else
            {
                DialogManage.getInstance().showToast("网络异常：长连接已断开");
            }
        }

        private void setLoginStatus(bool status)
        {
            if (SocketLoginStatus == status)
            {
                return;
            }
            SocketLoginStatus = status;
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_NETWORK, status);
            MxUiManage.getInstance().sendMessage<FormCheckoutMini>(FormCheckoutMini.REFRESH_NETWORK, status);
        }

        private void runOnUi(Action action)
        {
            MxUiManage.getInstance().currForm?.Invoke(new Action(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Program.WriteLog(ex, "长连接消息处理失败");
                }
            }));
        }

        private void receive(SocketResponData data)
        {
            if (data == null)
            {
                return;
            }
            string json = data.Data?.ToString();
            switch (data.Action)
            {
                case SocketInterface.LOGIN:
                    setLoginStatus(data.ErrCode == 1);
                    if (data.ErrCode == 1)
                    {
                        send(new SocketBaseData<object>(SocketInterface.CHECK_TIME, null, new HeaderData(SocketInterface.CHECK_TIME)));
                    }
                    else
                    {
                        LogHelper.Error("长连接登录失败：" + data.ErrMsg);
                    }
                    break;
                case SocketInterface.CHECK_TIME:
                    {
                        // The server answers in milliseconds since 1970 UTC, as getTimestamp counts; the clock itself is set by the HTTP
                        // getServerTime at login, so only a large difference is told here.
                        long time = long.Parse(Json.parseObject<VerifyTimeData>(json).CurrentTimestamp);
                        if (Math.Abs(DateTimeUtil.getTimestamp() - time) > 10800000)
                        {
                            DialogManage.getInstance().showMessageDialog("服务器时间与当前系统时间误差过大，请修正系统时间与服务器时间一致，确保功能正常");
                        }
                        break;
                    }
                case SocketInterface.MICRO_PAY:
                case SocketInterface.MICRO_PAY_NEW:
                case SocketInterface.RECHARGE:
                case SocketInterface.CALCULATE_PAY_COUPON:
                    {
                        PendingPay pending;
                        lock (pendings)
                        {
                            if (data.Uuid == null || !pendings.TryGetValue(data.Uuid, out pending))
                            {
                                return;
                            }
                            pendings.Remove(data.Uuid);
                        }
                        runOnUi(() => payResult(pending, data.ErrCode, data.ErrMsg, json));
                        break;
                    }
                case SocketInterface.PUSH_BROADCAST:
                    {
                        BroadcastListResult result = Json.parseObject<BroadcastListResult>(json);
                        runOnUi(() => MainController.getInstance().receivePayBroadcast(result));
                        BroadcastReceiveData receive = new BroadcastReceiveData() { TaskId = result.TaskId, BroadcastList = result.BroadcastList.Select(b => b.Id).ToList() };
                        send(new SocketBaseData<BroadcastReceiveData>(SocketInterface.PUSH_BROADCAST, receive, new HeaderData(SocketInterface.PUSH_BROADCAST)));
                        break;
                    }
                case SocketInterface.PUSH_ORDER:
                    {
                        NewOrderResult result = Json.parseObject<NewOrderResult>(json);
                        runOnUi(() => MainController.getInstance().receiveOrderBroadcast(result));
                        break;
                    }
                case SocketInterface.LOGIN_OCCUPY:
                    disConnect(true);
                    runOnUi(() =>
                    {
                        DialogManage.getInstance().showToast("账号已在其他设备登录，请重新登陆");
                        Program.logout(true, true);
                    });
                    break;
                case SocketInterface.CHECK_UPDATE:
                    {
                        VersionData version = Json.parseObject<VersionData>(json);
                        runOnUi(() => UpdateHelper.CheckUpdate(version.VersionCode));
                        break;
                    }
                case SocketInterface.PUSH_CANCEL_PAY:
                    DialogManage.getInstance().showToast(Json.parseObject<CancelPayResult>(json).Text);
                    break;
                case SocketInterface.TAKEOUT_REDEPLOY_ORDER:
                    {
                        TakeoutRedeployOrderResult result = Json.parseObject<TakeoutRedeployOrderResult>(json);
                        runOnUi(() => OrderController.getInstance().takeoutRedeployOrder(result));
                        break;
                    }
            }
        }

        /// <summary>
        /// The reply of a pay, handed on as HttpAction.microPay, recharge and couponStatic hand on the same results.
        /// </summary>
        private void payResult(PendingPay pending, int errCode, string errMsg, string json)
        {
            PayData payData = pending.payData;
            if (errCode == -2)
            {
                DialogManage.getInstance().showToast("登陆信息过期，请重新登陆");
                Program.logout(true, true);
                return;
            }
            if (pending.code == SocketInterface.CALCULATE_PAY_COUPON)
            {
                if (errCode == 1)
                {
                    MainController.getInstance().couponStatic(Json.parseObject<PayCardResult>(json));
                }
                else
                {
                    MainController.getInstance().couponStaticFail();
                    DialogManage.getInstance().showToast(errMsg);
                }
                return;
            }
            if (errCode == -6 && pending.code != SocketInterface.RECHARGE)
            {
                MainController.getInstance().findCardByCheckout(Json.parseObject<PayCardResult>(json), payData);
                return;
            }
            PayResult payResult = string.IsNullOrEmpty(json) ? new PayResult() : Json.parseObject<PayResult>(json);
            if (errCode == -4 && pending.code != SocketInterface.RECHARGE)
            {
                payData.Message = errMsg;
                MainController.getInstance().refreshPayResult(payData, payResult, "PS_MEMBER_CHANGE_WX_PAY");
            }
            else if (errCode == 0)
            {
                payData.Message = errMsg;
                MainController.getInstance().refreshPayResult(payData, payResult, payResult.PayStatus);
            }
            else if (errCode == 1)
            {
                MainController.getInstance().refreshPayResult(payData, payResult, "SUCCESS");
                if (pending.code != SocketInterface.RECHARGE && payData.PosType == 4)
                {
                    MxUiManage.getInstance().showChildForm<FormChild, ChildTrade>();
                }
            }
        }
    }
}
