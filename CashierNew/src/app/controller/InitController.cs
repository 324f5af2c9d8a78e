/*
 * Runs the cashier's startup, login and logout sequences and the periodic checks tied to a
 * session. initlalize reads the device code and prepares speech at start; initLogin loads settings
 * into CashierPool and then starts the socket, scanner hook, printing, hot keys and face device;
 * logout cancels named timers and stops those services. Methods carrying the Timer attribute share
 * their names with the timers MxUiManage cancels, and the polling ones return early when no login
 * result is held or the socket reports a login. StartCheck runs one delayed broadcast and order
 * check on its own timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CashierNew.Properties;
using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CommonLib;
using CommonLib.utils;
using DeviceLib.soundPlayer;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using CashierNew.application.app.utils;

namespace CashierNew.application.app.controller
{
    class InitController : MarshalByRefObject
    {
        /// <summary>
        /// Single instance, created on the first getInstance call.
        /// </summary>
        private static InitController instance = null;

        /// <summary>
        /// Timer created by StartCheck and disposed by cancelStartCheck; only the latest one is
        /// held.
        /// </summary>
        private System.Timers.Timer startCheckTimer;

        /// <summary>
        /// Creates the instance through PolicyInjection.Create on first use; later calls, including
        /// the getInstance() calls inside this class, return that same object.
        /// </summary>
        public static InitController getInstance()
        {
            if (instance == null)
            {
                instance = PolicyInjection.Create<InitController>();
            }
            return instance;
        }

        /// <summary>
        /// 初始化 语音播放
        /// </summary>
        public void initlalize()
        {
            // getDeviceCode can end the process when reading the code fails and the registry
            // fallback also fails.
            getDeviceCode();

            //登陆成功后请求 语音播放授权
            SoundHelper.initialize(MxKey.Default.Baidu_api_key, MxKey.Default.Baidu_secret_key);

            //获取语音播放token
            SoundHelper.RequestTokenListener += (url, callBack) =>
            {
                // Token requests are routed to HttpAction; each call of initlalize adds another
                // handler to this listener.
                HttpAction.requestBaiduToken(url, callBack);
            };

            try
            {
                // If setting the priority throws, the failure is logged and startup continues.
                Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
            }
            catch
            {
                Program.WriteLog(null, "Process.GetCurrentProcess().PriorityClass");
            }
        }



        public void getDeviceCode()
        {
            // Stays empty when reading the device code throws, and that empty value is still
            // stored in CashierPool.deviceCode.
            string code = string.Empty;
            try
            {
                //获取机器码
                LogHelper.Info(string.Format("启动程序：电脑系统版本={0};软件系统版本=V{1}", DeviceUtil.getOSystem(), Application.ProductVersion.ToString()));
                code = DeviceUtil.getDeviceCode();
            }
            catch (Exception e)
            {
                Program.WriteLog(e, "getDeviceCode");
                try
                {
                    // The fallback writes 0 to the FIPS algorithm policy values under HKLM, the
                    // same change the message below asks the user to make; this run keeps the
                    // empty code. A missing key or denied write access lands in the catch.
                    var fipsPolicyKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Lsa\\FipsAlgorithmPolicy", true);
                    fipsPolicyKey.SetValue("Enabled", 0);  //FIPS算法，0为禁用，1为开启
                    var lsaKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Lsa", true);
                    lsaKey.SetValue("fipsalgorithmpolicy", 0);
                    lsaKey.Close();
                    fipsPolicyKey.Close();
                }
                catch
                {
                    // When the registry cannot be changed, the user is told to edit it by hand and
                    // the process exits with code 0.
                    MessageBox.Show("电脑参数异常，请ctrl+R进入regedit修改HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Lsa\\FipsAlgorithmPolicy的Enabled值为0，修改后即可正常打开程序。", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
            }
            CashierPool.deviceCode = code;
        }

        /// <summary>
        /// 登录或重登后加载
        /// </summary>
        public void initLogin()
        {
            // Settings load first because later steps read CashierPool.systemSetting and
            // CashierPool.scanSetting.
            initSetting();

            //登陆成功后请求 语音播放授权
            SoundHelper.RequestToken();

            //连接长连
            SocketAction.getInstance().connect2Server();

            //加载悬浮框
            if (CashierPool.systemSetting.IsShowSupend)
            {
                DialogManage.getInstance().showSuspendWindow();
            }

            IdentifyUtil.start();
            
            //加载扫码枪
            initScaner();

            //初始化后端打印
            PrintHelper.getInstance().initTraspondPrinter();

            //注册快捷键
            HotKeysUtil.RegisHotKey();

            //查询新订单数量
            getInstance().checkNewOrderCount();

            //人脸服务
            FaceController.getInstance().init(CashierConfig.getFaceSetting().PortName);
        }

        private void initSetting()
        {
            // Every login re-reads each setting from CashierConfig, replacing whatever CashierPool
            // held before.
            CashierPool.printSetting = CashierConfig.getPrintSetting();
            CashierPool.checkoutSetting = CashierConfig.getCheckoutSetting();
            CashierPool.scanSetting = CashierConfig.getScanSetting();
            CashierPool.identifySetting = CashierConfig.getIdentifySetting();
            CashierPool.autoCheckoutSetting = CashierConfig.getAutoCheckoutConfig();
            CashierPool.systemSetting = CashierConfig.getSystemSetting();
            CashierPool.orderSetting = CashierConfig.getOrderSetting();
        }

        /// <summary>
        /// 登出
        /// </summary>
        public void logout()
        {
            CashierPool.selectWxCouponSkuDatas.Clear();
            // These names must match the Timer attribute names scanAlwayOnline,
            // startCheckBroadcast and startCheckOrder for the cancellation to reach them.
            MxUiManage.getInstance().cancelTimer("scanAlwayOnline");

            //定时查询业务推送
            MxUiManage.getInstance().cancelTimer("startCheckBroadcast");
            MxUiManage.getInstance().cancelTimer("startCheckOrder");

            cancelStartCheck();

            // Clearing loginResult also makes checkNewOrder, checkNewOrderCount and checkBroadcast
            // return early if they still run.
            CashierPool.loginResult = null;
            SocketAction.getInstance().disConnect(true);
            //隐藏悬浮框
            DialogManage.getInstance().hideSuspendWindow();

            //扫码枪钩子
            Device.scanner.ScanerHook.getInstance().Stop();
            //关闭客显生成
            DeviceLib.display.DisplayMonitor.getInstance().stop();

            IdentifyUtil.stop();

            //全局热键注销
            HotKeysUtil.UnregisterHotKey();

            try
            {
                // Errors from closing the face library are swallowed so logout finishes even when
                // no device was opened or the DLL cannot be loaded.
                FaceController.wxposGlobalDestroy();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 加载扫码枪
        /// </summary>
        public void initScaner()
        {
            //清空 线程 判断是否常开
            MxUiManage.getInstance().cancelTimer("scanAlwayOnline");

            // Always-online mode hands the hook setup to ScanAlwaysOnline; otherwise it is
            // configured once here.
            if (CashierPool.scanSetting.OpenAlwaysOnline)
            {
                //常开
                getInstance().ScanAlwaysOnline();
            }
            else
            {
                OpenOrStopScaner();
            }
        }

        /// <summary>
        /// 开关扫码枪
        /// </summary>
        private void OpenOrStopScaner()
        {
            //扫码枪钩子
            List<string> listFilter = new List<string>();
            // The patterns are anchored digit strings: this one accepts 18 digits starting with 10
            // to 15, such as 134567890123456789, and the next accepts 16 to 24 digits starting
            // with 25 to 30.
            listFilter.Add("^((10)|(11)|(12)|(13)|(14)|(15))\\d{16}$");
            listFilter.Add("^((25)|(26)|(27)|(28)|(29)|(30))\\d{14,22}$");

            if (!CashierPool.scanSetting.CloseMemberPayCode)
            {
                // Added only while member pay codes are not closed: 18 digits starting with 1636,
                // or 30 digits starting with 29.
                listFilter.Add("(?:^(1636)\\d{14}$|^(29)\\d{28}$)");
            }

            // 19 digits starting with 62, always accepted.
            listFilter.Add("^(62)\\d{17}$");


            if (CashierPool.scanSetting.OpenScanTrade)
            {
                // With trade scanning on, 10-digit strings starting with 1 are also accepted.
                listFilter.Add("^(1)\\d{9}$");
            }


            // The filter list is rebuilt and replaced on every call, so setting changes take
            // effect on the next run.
            Device.scanner.ScanerHook.getInstance().matchString = listFilter;
            // Removing before adding keeps exactly one MainController.requestCode subscription,
            // even though ScanAlwaysOnline repeats this on its timer.
            Device.scanner.ScanerHook.getInstance().ScanerEvent -= new Device.scanner.ScanerHook.ScanerDelegate(MainController.requestCode);
            Device.scanner.ScanerHook.getInstance().ScanerEvent += new Device.scanner.ScanerHook.ScanerDelegate(MainController.requestCode);
            // The hook starts only when monitoring is on with a positive delay; otherwise it is
            // stopped and the always-online timer is cancelled too, so a DelayTime of 0 also ends
            // the repeated runs.
            if (CashierPool.scanSetting.OpenScanMonitor && CashierPool.scanSetting.DelayTime > 0)
            {
                Device.scanner.ScanerHook.getInstance().setDelayInputTime(CashierPool.scanSetting.DelayTime);
                Device.scanner.ScanerHook.getInstance().Start();
            }
            else
            {
                Device.scanner.ScanerHook.getInstance().Stop();
                MxUiManage.getInstance().cancelTimer("scanAlwayOnline");
            }
        }
        /// <summary>
        /// 扫码枪常开 此处无实际意义 只是为了周期运行
        /// </summary>
        [Timer(name = "scanAlwayOnline", period = 500)]
        public void ScanAlwaysOnline()
        {
            // Invoke runs the hook setup on the current form's UI thread and blocks the calling
            // thread until it finishes.
            MxUiManage.getInstance().currForm.Invoke((Action)(() =>
            {
                OpenOrStopScaner();
            }));
        }

        /// <summary>
        /// 播放语音
        /// </summary>
        /// <param name="content"></param>
        /// <param name="count"></param>
        public void playSound(String content, int count = 1)
        {
            // Null or empty text plays nothing.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            // count is passed through to SoundHelper; a failure reported by its callback becomes a
            // toast and a log entry.
            SoundHelper.playSound(content, (b, errorMsg) =>
            {
                if (!b)
                {
                    DialogManage.getInstance().showToast("播放语音出错：" + errorMsg);
                    Program.WriteLog(null, "播放语音出错：" + errorMsg);
                }
            }, count);
        }

        /// <summary>
        /// 播放语音通知文件
        /// </summary>
        /// <param name="wavType"></param>
        public void playWav(SoundHelper.WavType wavType)
        {
            Stream stream = null;
            switch (wavType)
            {
                case SoundHelper.WavType.D_0:
                    stream = Resources.audio_0;
                    break;
                case SoundHelper.WavType.D_1:
                    stream = Resources.audio_1;
                    break;
                case SoundHelper.WavType.D_2:
                    stream = Resources.audio_2;
                    break;
                case SoundHelper.WavType.D_3:
                    stream = Resources.audio_3;
                    break;
                case SoundHelper.WavType.D_4:
                    stream = Resources.audio_4;
                    break;
                case SoundHelper.WavType.D_5:
                    stream = Resources.audio_5;
                    break;
                case SoundHelper.WavType.D_6:
                    stream = Resources.audio_6;
                    break;
                case SoundHelper.WavType.D_7:
                    stream = Resources.audio_7;
                    break;
                case SoundHelper.WavType.D_8:
                    stream = Resources.audio_8;
                    break;
                case SoundHelper.WavType.D_9:
                    stream = Resources.audio_9;
                    break;
                case SoundHelper.WavType.dot:
                    stream = Resources.audio_dot;
                    break;
                case SoundHelper.WavType.delete:
                    stream = Resources.audio_delete;
                    break;
                case SoundHelper.WavType.clear:
                    stream = Resources.audio_clear;
                    break;
                case SoundHelper.WavType.AuL:
                    stream = Resources.audio_amount_upper_limit;
                    break;
            }
            // Wav types with no resource mapping leave stream null and play nothing.
            if (stream == null)
            {
                return;
            }
            SoundHelper.playWav(stream);
        }

        // 定时清理已播报的订单号
        [Timer(name = "clearHistoryId", period = 120000)]
        public void clearHistoryId()
        {
            var curTime = DateTimeUtil.getTimestamp();
            // Keys are gathered first and removed in a second loop, because removing from
            // broadcastHistoryID while the Where query enumerates it would break the enumeration;
            // an entry qualifies when its stored value minus the current timestamp exceeds 4 * 60
            // * 1000 = 240000.
            List<long> willRemove = new List<long>();
            if (CashierPool.broadcastHistoryID != null)
            {
                foreach (KeyValuePair<long, long> item in CashierPool.broadcastHistoryID.Where(time => (time.Value - curTime) > 4 * 60 * 1000))
                {
                    willRemove.Add(item.Key);
                }

                foreach (var item in willRemove)
                {
                    CashierPool.broadcastHistoryID.Remove(item);
                }
            }
        }

        /// <summary>
        /// 查询是否有新订单
        /// </summary>
        [Timer(name = "startCheckOrder", period = 20000)]
        public void checkNewOrder()
        {
            // Without a login result nothing is queried.
            if (CashierPool.loginResult == null)
            {
                return;
            }

            // Polling is skipped while the socket reports a login and runs only when it does not.
            if (SocketAction.getInstance().SocketLoginStatus == true)
            {
                return;
            }

            // Two queries with the same status filters, the second with IsSm set; both pass 1 as
            // the second argument.
            HttpAction.queryOrder(new CashierNew.application.model.data.SearchOrder()
            {
                ApiOrderStatus = 1,
                PayStatus = "1"
            }, 1);
            HttpAction.queryOrder(new CashierNew.application.model.data.SearchOrder()
            {
                ApiOrderStatus = 1,
                PayStatus = "1",
                IsSm = true
            }, 1);
        }

        /// <summary>
        /// 查询新订单数量
        /// </summary>
        public void checkNewOrderCount()
        {
            if (CashierPool.loginResult == null)
            {
                return;
            }


            // Same two filters as checkNewOrder but with OnlySumInfo = 1 and 2 as the second
            // argument; unlike checkNewOrder it runs even while the socket is logged in.
            HttpAction.queryOrder(new CashierNew.application.model.data.SearchOrder()
            {
                ApiOrderStatus = 1,
                PayStatus = "1",
                OnlySumInfo = 1
            }, 2);
            HttpAction.queryOrder(new CashierNew.application.model.data.SearchOrder()
            {
                ApiOrderStatus = 1,
                PayStatus = "1",
                OnlySumInfo = 1,
                IsSm = true
            }, 2);
        }

        /// <summary>
        /// 查询广播通知
        /// 定时获取
        /// </summary>
        [Timer(name = "startCheckBroadcast", period = 60000)]
        public void checkBroadcast()
        {
            if (CashierPool.loginResult == null)
            {
                return;
            }

            // Like checkNewOrder, the broadcast poll runs only while the socket is not logged in.
            if (SocketAction.getInstance().SocketLoginStatus == true)
            {
                return;
            }

            HttpAction.getBroadcast();
        }

        /// <summary>
        /// Each call creates a new timer and overwrites startCheckTimer, so cancelStartCheck
        /// disposes only the latest one.
        /// </summary>
        public void StartCheck()
        {
            //几秒后停止
            startCheckTimer = new System.Timers.Timer();
            // Although AutoReset is true, the handler disposes the timer after its first run, so
            // goStartCheck fires once, about 60000 ms after StartCheck, on a thread-pool thread.
            startCheckTimer.Elapsed += (sender, e) =>
            {
                goStartCheck();
                cancelStartCheck();
            };
            //到达时间的时候执行事件；  
            startCheckTimer.Enabled = true;
            //是否重复执行（如果是1秒触发，设置成fase，只执行一次,5锤反而设置成true）；  
            startCheckTimer.AutoReset = true;
            //设置触发器间隔时间60秒（以毫秒为单位，这里我设置了一分钟，60*1000毫秒等于1分钟，);  
            startCheckTimer.Interval = 60000;
            //启动定时器  
            startCheckTimer.Start();
        }

        /// <summary>
        /// Both calls go through getInstance() and keep their login and socket guards, so they do
        /// nothing after logout or while the socket is logged in.
        /// </summary>
        private void goStartCheck()
        {
            getInstance().checkBroadcast();
            getInstance().checkNewOrder();
        }

        public void cancelStartCheck()
        {
            // The null-conditional call lets logout run this before StartCheck has ever created a
            // timer.
            startCheckTimer?.Dispose();
        }
    }
}
