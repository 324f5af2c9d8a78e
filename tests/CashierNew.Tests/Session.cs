using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using Device.print;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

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

        /// <summary>
        /// Waits until the program's toast shows the text.
        /// </summary>
        public static bool toast(string text, int seconds = 10)
        {
            return Ui.waitFor(() => Application.OpenForms.OfType<Toast>().Any(t => t.Visible && t.Controls.OfType<Label>().First().Text == text), seconds);
        }

        /// <summary>
        /// Runs the action with a receipt printer of the tests' own, set as the setting given; once something is printed, what
        /// was printed meanwhile on that printer, or on the printer named (a kitchen printer of the back office).
        /// </summary>
        public static string printed(Action action, SettingPrint setting = null, string printer = "test-printer")
        {
            SettingPrint saved = CashierPool.printSetting;
            DateTime start = DateTime.Now.AddSeconds(-1);
            CashierPool.printSetting = setting ?? new SettingPrint();
            CashierPool.printSetting.Printer = new PrinterDevice { Type = PrinterType.IP, Port = "127.0.0.1", Name = "test-printer" };
            string folder = Program.APP_PATH + "prints";
            Func<string> tickets = () => !Directory.Exists(folder) ? "" : string.Concat(Directory.GetFiles(folder, "*" + printer + ".txt")
                .Where(f => File.GetLastWriteTime(f) >= start).OrderBy(f => f).Select(File.ReadAllText));
            try
            {
                action();
                Ui.waitFor(() => tickets() != "");
            }
            finally
            {
                CashierPool.printSetting = saved;
            }
            return tickets();
        }
    }
}
