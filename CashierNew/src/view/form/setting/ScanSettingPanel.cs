using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using System;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 扫码枪(scan_setting)与刷脸设备端口(face_setting),保存后扫码枪与刷脸设备按新设置重新开始。
    /// </summary>
    public partial class ScanSettingPanel : BaseChildPanel
    {
        /// <summary>
        /// Always item 0 of the port list; saveData stores it as a null port.
        /// </summary>
        private const string NO_FACE = "不使用";

        public ScanSettingPanel()
        {
            InitializeComponent();
        }

        public override void initData()
        {
            SettingScan scan = CashierConfig.getScanSetting();
            chkMonitor.Checked = scan.OpenScanMonitor;
            chkAlways.Checked = scan.OpenAlwaysOnline;
            chkScanTrade.Checked = scan.OpenScanTrade;
            chkCloseMember.Checked = scan.CloseMemberPayCode;
            ChildSetting.setValue(numDelay, scan.DelayTime);

            string port = CashierConfig.getFaceSetting().PortName;
            cbFacePort.Items.Clear();
            cbFacePort.Items.Add(NO_FACE);
            try
            {
                // If listing ports fails, only NO_FACE and the saved port remain selectable.
                cbFacePort.Items.AddRange(FaceController.getInstance().getPortList().ToArray());
            }
            catch (Exception ex)
            {
                // 没有刷脸设备的驱动时只能选不使用
                LogHelper.Error(ex, "face");
            }
            // A saved port no longer listed is still added; otherwise nothing is selected and
            // saving would clear the port.
            if (!string.IsNullOrEmpty(port) && !cbFacePort.Items.Contains(port))
            {
                cbFacePort.Items.Add(port);
            }
            cbFacePort.SelectedItem = string.IsNullOrEmpty(port) ? NO_FACE : port;
        }

        public override void saveData()
        {
            SettingScan scan = CashierConfig.getScanSetting();
            scan.OpenScanMonitor = chkMonitor.Checked;
            scan.OpenAlwaysOnline = chkAlways.Checked;
            scan.OpenScanTrade = chkScanTrade.Checked;
            scan.CloseMemberPayCode = chkCloseMember.Checked;
            scan.DelayTime = (int)numDelay.Value;
            CashierConfig.SaveSetting("scan_setting", scan);
            // The pool takes the re-read saved setting before the scanner restarts.
            CashierPool.scanSetting = CashierConfig.getScanSetting();
            InitController.getInstance().initScaner();

            SettingFace face = CashierConfig.getFaceSetting();
            // Index 0 (NO_FACE) and -1 (nothing selected) both become null.
            string port = cbFacePort.SelectedIndex > 0 ? (string)cbFacePort.SelectedItem : null;
            // The face device restarts only on a port change; a failed destroy is only logged so
            // init still runs.
            if (port != face.PortName)
            {
                face.PortName = port;
                CashierConfig.SaveSetting("face_setting", face);
                try
                {
                    FaceController.wxposGlobalDestroy();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex, "face");
                }
                FaceController.getInstance().init(port);
            }
            DialogManage.getInstance().showToast("保存成功");
        }
    }
}
