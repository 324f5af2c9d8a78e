/*
 * Drives the application's self-update. CheckUpdate shows a loading dialog, resets the shared
 * static state and sends the update request through HttpAction. CheckFinish closes that dialog
 * once updateDatas has been filled; if there are entries, it shows CheckUpdateDialog. Accepting
 * the dialog calls StartUpdate, which launches Update.exe with the server settings and version
 * numbers and exits the application.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CashierNew.application.app.utils
{
    class UpdateHelper
    {
        public static List<UpdateData> updateDatas = new List<UpdateData>();
        /// <summary>
        /// The target version; 0 means none was requested, and CheckFinish then takes the version
        /// of the last entry in updateDatas.
        /// </summary>
        public static int VersionCode = 0;
        public static void CheckUpdate(int versionCode = 0)
        {
            DialogManage.getInstance().showLoadingDialog("正在检查更新中...", () =>
           {
               // Both the target and the previous results are reset before the new request, so
               // CheckFinish only sees data from this check.
               VersionCode = versionCode;
               updateDatas.Clear();
               HttpAction.CheckUpdate(-1);
           });
        }
        public static void StartUpdate()
        {
            // Order passed to Update.exe: the three URL settings and app type (quoted), the
            // current build number, the target version, then the quoted app path. The quotes keep
            // values that contain spaces as single arguments.
            string[] arg = new string[]
            {
                 $"\"{MxConfig.Default.URL_HTTP}\"",
                 $"\"{MxConfig.Default.URL_CHECK_UPDATE}\"",
                 $"\"{MxConfig.Default.URL_KEY}\"",
                 $"\"{MxConfig.Default.APP_TYPE}\"",
                 getVersionCode(),
                 VersionCode.ToString(),
                 $"\"{Program.APP_PATH}\""
            };
            if (!SystemUtil.startProcess(AppDomain.CurrentDomain.BaseDirectory + "Update.exe", arg))
            {
                DialogManage.getInstance().showErrorDialog("启动更新程序失败，请检测\"Update.exe\"是否已损坏");
                return;
            }
            // The application exits only after Update.exe has started; if launching fails, it
            // stays open showing the error dialog.
            Program.Exit(true);
        }
        public static string getVersionCode()
        {
            string versionName = System.Windows.Forms.Application.ProductVersion.ToString();
            return versionName.Substring(versionName.LastIndexOf(".") + 1);
        }
        public static string getVersionName()
        {
            string versionName = System.Windows.Forms.Application.ProductVersion.ToString();
            return versionName.Substring(0, versionName.LastIndexOf("."));
        }

        public static void CheckFinish()
        {
            DialogManage.getInstance().closeLoadingDialog();
            if (updateDatas.Count > 0)
            {
                CheckUpdateDialog checkUpdateDialog = new CheckUpdateDialog(() =>
                    {
                        if(VersionCode == 0)
                        {
                            // A version passed to CheckUpdate takes priority; otherwise the last
                            // entry's version is used.
                            VersionCode = updateDatas.Last().VersionCode;
                        }
                        StartUpdate();
                });
                checkUpdateDialog.Show();
            }
            else
            {
                DialogManage.getInstance().showToast("已是最新版本!");
            }
        }
    }
}
