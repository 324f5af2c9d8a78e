/*
 * Drives a serial-port face-payment device through the native LibWxpayFacePos library. init
 * registers the static receive callback and then opens the given COM port, sendData turns cashier
 * actions into function ids with JSON or plain payloads for wxposSend, and getPortList lists the
 * ports the library reports. Device messages come back on the callback, where a PAY message's code
 * is passed into MainController.requestCode as a barcode, the same handler the scanner hook is
 * subscribed to. Nonzero native return codes go through getErrorMessage, which shows a toast for
 * the codes it knows. wxposGlobalDestroy is public so logout code can close the library directly.
 */
using CashierNew.application.app.manage;
using CommonLib;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using System;
using System.Collections.Generic;
using System.Text;

namespace CashierNew.application.app.controller
{
    class FaceController : MarshalByRefObject
    {
        /// <summary>
        /// Holds the single instance handed out by getInstance; it stays null until the first call.
        /// </summary>
        private static FaceController instance = null;

        /// <summary>
        /// 获取端口列表
        /// </summary>
        /// <param name="pPortList"></param>
        /// <param name="pPortCount"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("LibWxpayFacePos.dll", EntryPoint = "wxposGetPortList")]
        private static extern int wxposGetPortList(ref IntPtr pPortList, ref int pPortCount);

        /// <summary>
        /// 清空端口列表
        /// </summary>
        /// <param name="pPortList"></param>
        [System.Runtime.InteropServices.DllImport("LibWxpayFacePos.dll", EntryPoint = "wxposReleasePortList")]
        private static extern void wxposReleasePortList(IntPtr pPortList);

        /// <summary>
        /// Opens the library on the named port, such as COM7; init treats any nonzero result as
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("LibWxpayFacePos.dll", EntryPoint = "wxposGlobalInit")]
        private static extern int wxposGlobalInit(String comPort);

        /// <summary>
        /// Public so the logout path can release the library without going through an instance.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("LibWxpayFacePos.dll", EntryPoint = "wxposGlobalDestroy")]
        public static extern int wxposGlobalDestroy();

        /// <summary>
        /// Registers the delegate the library calls with a function id and a string payload; init
        /// passes IntPtr.Zero as the context.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("LibWxpayFacePos.dll", EntryPoint = "wxposSetRecvCallback", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void wxposSetRecvCallback(RecvCallback callback, IntPtr pContext);

        /// <summary>
        /// functionId carries a FunctionId value cast to int; data is JSON for PAY and empty for
        /// MEMBER and BACK_MAIN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("LibWxpayFacePos.dll", EntryPoint = "wxposSend")]
        private static extern int wxposSend(int functionId, String data);

        /// <summary>
        /// 串口信息
        /// </summary>
        public struct WxposPort
        {
            /// <summary>
            /// The layout must match the native port entry, because getPortList steps through the
            /// native array by Marshal.SizeOf of this struct and reads each element with
            /// PtrToStructure.
            /// </summary>
            public string comPortBuf;
            public string portDescription;
        };

        /// <summary>
        /// Creates the instance through PolicyInjection.Create on the first call and returns that
        /// same object afterwards.
        /// </summary>
        public static FaceController getInstance()
        {
            if (instance == null)
            {
                instance = PolicyInjection.Create<FaceController>();
            }
            return instance;
        }

        private delegate void RecvCallback(int functionId, string pData, IntPtr pContext);

        /// <summary>
        /// Kept in a static field so the delegate handed to native code stays reachable and is not
        /// garbage collected while the library can still call it.
        /// </summary>
        private static RecvCallback callback = (functionId, data, context) =>
        {
            switch (functionId)
            {
                case (int)FunctionId.PAY:
                    // For PAY the payload is JSON; only its code field is used, and a payload
                    // without code is ignored.
                    Dictionary<string, object> content = Json.parseObject<Dictionary<string, object>>(data);
                    if (content.ContainsKey("code"))
                    {
                        string code = (string)content["code"];
                        // Carriage returns and line feeds are stripped, so a code ending in \r\n
                        // reaches requestCode with both characters removed.
                        if (code.Contains("\n"))
                        {
                            code = code.Replace("\n", "");
                        }
                        if (code.Contains("\r"))
                        {
                            code = code.Replace("\r", "");
                        }

                        // Handed to the same handler the scanner hook uses, typed as a barcode.
                        MainController.requestCode(Device.scanner.Code_Type.barcode_type, code);
                    }
                    break;
                // MEMBER and APPLET messages are received but not acted on.
                case (int)FunctionId.MEMBER:
                    break;
                case (int)FunctionId.APPLET:
                    break;
                // Error log text is converted by taking its GBK bytes and decoding them as UTF-8
                // before it is shown as a toast.
                case (int)FunctionId.ERROR_LOG:
                    //错误日志
                    DialogManage.getInstance().showToast(Encoding.UTF8.GetString(Encoding.GetEncoding("GBK").GetBytes(data)));
                    break;
                default:
                    break;
            }
        };

        /// <summary>
        /// 初始化 com端口号例如 COM7
        /// </summary>
        /// <returns></returns>
        public bool init(String com)
        {
            // An empty port name counts as success and the native library is never touched.
            if (string.IsNullOrEmpty(com))
            {
                return true;
            }

            int errorCode = 0;
            // The callback is registered before the port is opened; the method's result is
            // errorCode == 0.
            try
            {
                //设置回调
                wxposSetRecvCallback(callback, IntPtr.Zero);

                //初始化
                errorCode = wxposGlobalInit(com);
                // The returned text is not used here; the toast is the only effect.
                getErrorMessage(errorCode);
            }
            catch (Exception e)
            {
                // A failing native call, for example one whose DLL cannot be loaded, lands here:
                // the exception type and message are toasted and logged, and false is returned.
                DialogManage.getInstance().showToast(e.GetType().Name + ":" + e.Message);
                Program.WriteLog(e);
                return false;
            }

            return errorCode == 0;
        }

        /// <summary>
        /// 发送 (序号，数据内容)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool sendData(FunctionId id, String data = "")
        {
            int errorCode = 0;

            try
            {
                // FunctionId values without a case here leave errorCode at 0, so the method
                // returns true without sending anything.
                switch (id)
                {
                    case FunctionId.PAY:
                        // Zero or negative amounts stop here with a toast, so "0" and "-1" are
                        // never sent.
                        if (DecimalUtil.getDecimal(data).CompareTo(0.00M) <= 0)
                        {
                            DialogManage.getInstance().showToast("请输入正确的金额");
                            return false;
                        }

                        // The amount is multiplied by 100 before formatting: "12.34" becomes
                        // 1234.00, DecimalUtil.decimal2String_0 formats it, and it is sent as the
                        // cost field of a JSON object.
                        String cost = DecimalUtil.decimal2String_0(DecimalUtil.getDecimal(data) * DecimalUtil.getDecimal("100"));
                        Dictionary<string, string> dictionary = new Dictionary<string, string>();
                        dictionary.Add("cost", cost);
                        errorCode = wxposSend((int)FunctionId.PAY, Json.toJsonString(dictionary));
                        break;
                    case FunctionId.PAY_RESULT:
                        // Only the exact string SUCCESS reports success; null, empty or any other
                        // text sends the FAIL payload.
                        if (!string.IsNullOrEmpty(data) && data.Equals("SUCCESS"))
                        {
                            errorCode = wxposSend((int)FunctionId.PAY_RESULT, "{pay_result:SUCCESS}");
                        }
                        else
                        {
                            errorCode = wxposSend((int)FunctionId.PAY_RESULT, "{pay_result:FAIL}");
                        }
                        break;
                    case FunctionId.MEMBER:
                        errorCode = wxposSend((int)FunctionId.MEMBER, "");
                        break;
                    case FunctionId.BACK_MAIN:
                        errorCode = wxposSend((int)FunctionId.BACK_MAIN, "");
                        break;
                    case FunctionId.APPLET:
                        errorCode = wxposSend((int)FunctionId.APPLET, data);
                        break;
                }
            }
            catch (Exception e)
            {
                DialogManage.getInstance().showToast(e.GetType().Name + ":" + e.Message);
                Program.WriteLog(e);
                return false;
            }

            //对错误进行处理（提示）
            getErrorMessage(errorCode);
            // getErrorMessage runs only when no exception occurred; its toast is separate from the
            // returned flag.
            return errorCode == 0;
        }

        /// <summary>
        /// 获取端口列表
        /// </summary>
        /// <returns></returns>
        public List<string> getPortList()
        {
            // The native call fills pList with the array start and pCount with the element count;
            // a count of 0 yields an empty list.
            IntPtr pList = IntPtr.Zero;
            int pCount = 0;

            //获取所有端口列表
            wxposGetPortList(ref pList, ref pCount);

            //结构体
            WxposPort[] portlist = new WxposPort[pCount];
            List<String> comList = new List<String>();

            for (int i = 0; i < pCount; i++)
            {
                // Element i sits at pList plus i times the struct size, so with a 16-byte element
                // the third entry would start 32 bytes in.
                IntPtr iPtr = (IntPtr)((int)pList + i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(WxposPort)));
                portlist[i] = (WxposPort)System.Runtime.InteropServices.Marshal.PtrToStructure(iPtr, typeof(WxposPort));
                // Only the port name goes into the result; portDescription is read but dropped.
                comList.Add(portlist[i].comPortBuf);
            }

            return comList;
        }

        /// <summary>
        /// 错误码说明
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        private static string getErrorMessage(int errorCode)
        {
            // Known codes get a description and a toast; -3, -6 to -9 and unlisted codes,
            // including 0, leave msg empty so nothing is shown.
            string msg = string.Empty;
            switch (errorCode)
            {
                case -9:
                case -8:
                case -7:
                case -6:
                case -3:
                    break;
                case -1:
                    msg = "操作失败(初始化/请求/响应/设置失败等)";
                    break;
                case -2:
                    msg = "运行超时";
                    break;
                case 3:
                    msg = "运行时错误";
                    break;
                case -4:
                    msg = "参数错误";
                    break;
                case -5:
                    msg = "连接处于断开/失败状态";
                    break;
                case -10:
                    msg = "未初始化错误";
                    break;
                case -11:
                    msg = "操作失败(初始化/请求/响应/设置失败等)";
                    break;
                case -12:
                    msg = "数据包超出限制(请求大小限制暂定10k)";
                    break;
                case -20:
                    msg = "未知错误";
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrEmpty(msg))
            {
                // Prefixes the code, so -2 is shown as 错误码-2：运行超时.
                msg = string.Format("错误码{0}：{1}", errorCode, msg);
                DialogManage.getInstance().showToast(msg);
            }
            // init and sendData ignore this text and rely on the toast.
            return msg;
        }
    }
}
