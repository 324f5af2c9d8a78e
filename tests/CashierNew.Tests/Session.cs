using CashierNew.application.app.network;
using CashierNew.application.model;
using System.Linq;
using System.Windows.Forms;
using CashierNew.application.view.dialog;

namespace CashierNew.Tests
{
    /// <summary>
    /// Logs in against the back-office stand-in (started by .ci/test.sh) through HttpAction.Login, as FormLogin does.
    /// </summary>
    static class Session
    {
        public static bool login(string username, string psw)
        {
            bool? result = null;
            Ui.run(() => HttpAction.Login(username, psw, ok => result = ok));
            Ui.waitFor(() => result != null, 20);
            return result == true;
        }

        /// <summary>
        /// The manager account, with every permission.
        /// </summary>
        public static void asManager()
        {
            if (CashierPool.loginResult == null || CashierPool.loginResult.UserInfo.Username != "admin")
            {
                login("admin", "admin123");
            }
        }

        public static string toast()
        {
            return Ui.run(() => Application.OpenForms.OfType<Toast>().Where(t => t.Visible).Select(t => t.Controls.OfType<Label>().First().Text).LastOrDefault());
        }
    }
}
