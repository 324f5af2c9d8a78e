/*
 * Zips the app's .log files and posts the archive to the server's uploadLog endpoint on a
 * background task, with signed request headers. Each outcome is shown as a toast. On a success
 * status the log directory is deleted. Once a response arrives, the zip file is deleted.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.data.result;
using CashierNew.application.model;
using CashierNew.Properties;
using CommonLib;
using CommonLib.utils;
using RestSharp;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CashierNew.application.app.network
{
    public class UploadFileAction
    {
        /// <summary>
        /// Read from settings once when the type first loads. KEY only goes into the signature and
        /// is never sent as a header.
        /// </summary>
        public static string KEY = MxConfig.Default.URL_KEY;
        public static string HTTP = MxConfig.Default.URL_HTTP;

        static string logDirectory = AppDomain.CurrentDomain.BaseDirectory + "data/log/";

        static string logFile = AppDomain.CurrentDomain.BaseDirectory + "data/log.zip";

        /// <summary>
        /// 上传日志文件
        /// </summary>
        public static void uploadLogFile()
        {
            // An access token from login is needed to sign the request, so without a login the
            // method returns silently, with no toast.
            if (CashierPool.loginResult == null)
            {
                return;
            }

            Task.Factory.StartNew(() =>
            {
                // A null or empty file list stops the upload before any zip is made.
                if (FileUtil.GetAllFileNameInDirectoryRecursive(logDirectory) == null
                    || FileUtil.GetAllFileNameInDirectoryRecursive(logDirectory).Count == 0)
                {
                    DialogManage.getInstance().showToast("当前无日志可上传");
                    return;
                }

                if (!ZipUtil.ZipCompress(logDirectory, logFile, "*.log"))
                {
                    DialogManage.getInstance().showToast("日志文件出错");
                    return;
                }

                if (!File.Exists(logFile))
                {
                    DialogManage.getInstance().showToast("暂无日志文件");
                    return;
                }

                RestClient client = new RestClient(HTTP + "/api/Log/uploadLog");
                client.Timeout = -1;
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "multipart/form-data");

                string accessToken = CashierPool.loginResult.AccessToken;
                string appType = MxConfig.Default.APP_TYPE;
                string appVersion = UpdateHelper.getVersionName();
                string lang = "zh-cn";
                string nonceStr = RandomUtil.getRandomString(16, STRING_TYPE.ALL);
                string timestamp = DateTimeUtil.getTimestamp().ToString();
                string uuid = RandomUtil.getUUIDNoLine();

                // The sign is the MD5 of key=value pairs in a fixed order, with an empty body "[]"
                // and the secret key at the end. The same values are sent as headers below, so any
                // change to a field or its order must be made in both places. The nonce and uuid
                // make each signature different.
                string sign = MD5Util.getMD5Code(new StringBuilder("accessToken=").Append(accessToken)
                    .Append("&appType=").Append(appType)
                    .Append("&appVersion=").Append(appVersion)
                    .Append("&lang=").Append(lang)
                    .Append("&nonceStr=").Append(nonceStr)
                    .Append("&timestamp=").Append(timestamp)
                    .Append("&uuid=").Append(uuid)
                    .Append("&body=[]")
                    .Append("&key=").Append(KEY)
                    .ToString());

                request.AddHeader("accessToken", accessToken);
                request.AddHeader("appType", appType);
                request.AddHeader("appVersion", appVersion);
                request.AddHeader("lang", lang);
                request.AddHeader("nonceStr", nonceStr);
                request.AddHeader("timestamp", timestamp);
                request.AddHeader("uuid", uuid);
                request.AddHeader("sign", sign);
                request.AddHeader("isCamel", "1");
                request.AddHeader("user-agent", string.Format("{0}+{1}", appType, appVersion));
                request.AddFile("logFile", logFile);

                IRestResponse response = client.Execute(request);
                // An empty body, or one that starts with "<" such as an HTML error page, is
                // treated as a server error and is not parsed as JSON.
                if (string.IsNullOrEmpty(response.Content) || response.Content.StartsWith("<"))
                {
                    DialogManage.getInstance().showToast("服务器出错，请通知技术人员");
                }
                else
                {
                    HttpResult result = Json.parseObject<HttpResult>(response.Content);
                    // Status 0 means failure and status 1 means success; any other status shows no
                    // toast and keeps the logs.
                    if (result.status == 0)
                    {
                        DialogManage.getInstance().showToast("上传失败");
                    }
                    else if (result.status == 1)
                    {
                        DialogManage.getInstance().showToast("上传成功");
                        FileUtil.DeleteDirectory(logDirectory);
                    }
                }

                // Runs after any response, so the next upload builds a new archive.
                FileUtil.DeleteFile(logFile);
            });
        }
    }
}
