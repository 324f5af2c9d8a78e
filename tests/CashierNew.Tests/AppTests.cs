using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    public class AppTests
    {
        [Fact]
        public void LoginTakesTheSeededAccountAndRefusesAWrongPassword()
        {
            Assert.False(Session.login("admin", "wrong"));
            Assert.Contains("登录失败", Session.toast());
            Assert.True(Session.login("admin", "admin123"));
            Assert.Equal("王店长", CashierPool.loginResult.UserInfo.Realname);
        }

        [Fact]
        public void LoginScreenRefusesAnEmptyPassword()
        {
            Ui.run(() =>
            {
                FormLogin login = new FormLogin();
                login.Show();
                Ui.find<EditTextLogin>(login, "etAccount").Text = "admin";
                Ui.find<MxButton>(login, "btnLogin").PerformClick();
                login.Close();
            });
            Assert.Equal("请输入密码", Session.toast());
        }

        [Fact]
        public void MessageReachesTheActionOfAPageInViewOnly()
        {
            Session.asManager();
            EditText etAmount = Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormMain, ChildCheckout>();
                return Ui.find<EditText>(MxUiManage.getInstance().currChildForm, "etAmount");
            });
            Ui.run(() => MxUiManage.getInstance().sendMessage<ChildCheckout>(ChildCheckout.REQUEST_AMOUNT, "8"));
            Assert.Equal("8", Ui.run(() => etAmount.Text));
            Ui.run(() =>
            {
                MxUiManage.getInstance().showChildForm<FormMain, ChildTrade>();
                MxUiManage.getInstance().sendMessage<ChildCheckout>(ChildCheckout.REQUEST_AMOUNT, "5");
            });
            Assert.Equal("8", Ui.run(() => etAmount.Text));
            Ui.run(() => MxUiManage.getInstance().sendMessage<ChildCheckout>(ChildCheckout.REQUEST_AMOUNT, "5", false));
            Assert.Equal("5", Ui.run(() => etAmount.Text));
        }

        [Fact]
        public void LocalSettingIsSavedAndReadBack()
        {
            CashierConfig.SaveSetting("scan_setting", new SettingScan { DelayTime = 300, OpenScanTrade = true });
            SettingScan scan = CashierConfig.getScanSetting();
            Assert.Equal(300, scan.DelayTime);
            Assert.True(scan.OpenScanTrade);
            System.IO.File.Delete(Program.APP_PATH + "data/config/scan_setting.json");
            Assert.Equal(150, CashierConfig.getScanSetting().DelayTime);
        }

        [Fact]
        public void PermissionGuardedActionRunsOnlyAfterAManagerPasses()
        {
            Assert.True(Session.login("cashier", "123456"));
            List<TimesCardData> cards = new List<TimesCardData> { new TimesCardData() };
            Ui.run(() => MemberController.getInstance().memberChangeTimesCard(cards, 1));
            PermissionDialog dialog = Ui.openForm<PermissionDialog>();
            Assert.NotNull(dialog);
            Assert.Null(Ui.openForm<MemberChangeTimesCardDialog>());
            Ui.run(() =>
            {
                Ui.find<EditText>(dialog, "etAccount").Text = "admin";
                Ui.find<EditText>(dialog, "etPsw").Text = "admin123";
                Ui.find<MxButton>(dialog, "btnSure").PerformClick();
            });
            Assert.True(Ui.waitFor(() => Ui.openForm<MemberChangeTimesCardDialog>() != null));
            Ui.run(() => Ui.openForm<MemberChangeTimesCardDialog>().Close());
            Session.asManager();
        }
    }
}
