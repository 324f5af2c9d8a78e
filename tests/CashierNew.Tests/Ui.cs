using CashierNew.application.app.manage;
using CashierNew.application.view.form;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, whose host window is the program's
    /// current form (HttpAction and DialogManage call back through it).
    /// </summary>
    static class Ui
    {
        private static BaseForm host;

        static Ui()
        {
            // The thread must not touch Ui's statics while this type initializer waits for it.
            ManualResetEvent ready = new ManualResetEvent(false);
            BaseForm form = null;
            Thread thread = new Thread(() =>
            {
                form = new BaseForm();
                form.Shown += delegate { ready.Set(); };
                // Program.logout closes every window (a late answer of -2 logs out again): this one stays
                form.FormClosing += delegate (object sender, FormClosingEventArgs e) { e.Cancel = true; };
                MxUiManage.getInstance().currForm = form;
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = form;
        }

        public static void run(Action action)
        {
            host.Invoke(action);
        }

        public static T run<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        /// <summary>
        /// Waits on the test thread, the UI thread running, until the condition holds. It is asked on the UI thread, or
        /// on the test thread if it waits itself (asks the back office and waits for the answer).
        /// </summary>
        public static bool waitFor(Func<bool> condition, int seconds = 10, bool fromTestThread = false)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (fromTestThread ? condition() : run(condition))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        public static T openForm<T>() where T : Form
        {
            return run(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible));
        }

        /// <summary>
        /// The window of the type, once it is up.
        /// </summary>
        public static T dialog<T>() where T : Form
        {
            Assert.True(waitFor(() => openForm<T>() != null));
            return openForm<T>();
        }

        /// <summary>
        /// The page of the type, once the program shows it.
        /// </summary>
        public static T page<T>() where T : BaseForm
        {
            Assert.True(waitFor(() => MxUiManage.getInstance().currChildForm is T && MxUiManage.getInstance().currChildForm.Visible));
            return run(() => (T)MxUiManage.getInstance().currChildForm);
        }

        /// <summary>
        /// The modal box 温馨提示 (a confirm or a message) the program waits in, not yet answered.
        /// </summary>
        public static Form confirmBox()
        {
            return run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "温馨提示" && f.DialogResult == DialogResult.None));
        }

        /// <summary>
        /// Answers the box 温馨提示 once it is up; the message it showed.
        /// </summary>
        public static string answer(bool ok)
        {
            Form box = null;
            Assert.True(waitFor(() => (box = confirmBox()) != null));
            string message = run(() => box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string);
            run(() => box.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel);
            Assert.True(waitFor(() => !box.Visible));
            return message;
        }

        public static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Types the text into the box as the WM_CHAR messages that typed keys give.
        /// </summary>
        public static void type(TextBox box, string text)
        {
            foreach (char c in text)
            {
                send(box, 0x0102, (IntPtr)c, IntPtr.Zero);
            }
        }

        /// <summary>
        /// The message, handed to the control's window procedure as the system would.
        /// </summary>
        public static void send(Control control, int message, IntPtr wParam, IntPtr lParam)
        {
            MethodInfo wndProc = control.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, wParam, lParam) });
        }

        /// <summary>
        /// Every control under the parent, at any depth.
        /// </summary>
        public static IEnumerable<Control> descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(descendants(c)));
        }

        public static void click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
