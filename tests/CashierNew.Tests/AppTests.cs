using CashierNew.application.app.manage;
using CashierNew.application.model;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;
using Xunit;

namespace CashierNew.Tests
{
    public class AppTests
    {
        [Fact]
        public void LoginTakesTheSeededAccountAndRefusesAWrongPassword()
        {
            Assert.False(Session.login("admin", "wrong"));
            Assert.True(Session.toast("登录失败:账号或密码错误"));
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
            Assert.True(Session.toast("请输入密码"));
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
    }
}
