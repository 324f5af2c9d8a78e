using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using System;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 其他:检查更新、上传日志、网络代理(ProxySetDialog 自己保存 proxy_type)。
    /// </summary>
    public partial class OtherSettingPanel : BaseChildPanel
    {
        public OtherSettingPanel()
        {
            InitializeComponent();
            // Styles are applied after InitializeComponent, which creates the buttons.
            btnUpdate.initStyle(ButtonType.raduis32_fill);
            btnLog.initStyle(ButtonType.raduis32_line_them);
            btnProxy.initStyle(ButtonType.raduis32_line_them);
        }

        public override void initData()
        {
            // The designer leaves this label empty, so the version is filled in each time initData
            // runs.
            tvVersion.Text = UpdateHelper.getVersionName();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateHelper.CheckUpdate();
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            UploadFileAction.uploadLogFile();
        }

        private void btnProxy_Click(object sender, EventArgs e)
        {
            // Show() is modeless and returns at once; nothing here waits for the proxy result.
            new ProxySetDialog().Show();
        }
    }
}
