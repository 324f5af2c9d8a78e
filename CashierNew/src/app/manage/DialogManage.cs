/*
 * Keeps one shared instance of each of the cashier's pop-up windows (loading dialog, floating
 * suspend window, menu, toast) in static fields and shows message, confirm, tip and loading
 * dialogs through them. Callers go through getInstance(), which builds the object with Enterprise
 * Library PolicyInjection so that the handler attached to [UpdateUI] can wrap the marked methods.
 * The window accessors create a new form when the cached one is null or disposed, so a closed
 * window is rebuilt on its next use.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace CashierNew.application.app.manage
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets PolicyInjection.Create return an intercepting proxy
    /// for this class.
    /// </summary>
    class DialogManage : MarshalByRefObject
    {

        private static LoadingDialog loadingDialog;

        private static WindowSuspend suspendWindow;

        private static WindowMenu windowMenu;

        private static DialogManage instance = null;

        private static Toast toast = null;

        /// <summary>
        /// Lazily creates the proxied singleton; there is no locking, so two threads calling this
        /// together could each create an instance.
        /// </summary>
        public static DialogManage getInstance()
        {
            if (instance == null)
            {
                instance = PolicyInjection.Create<DialogManage>();
            }
            return instance;
        }


        [UpdateUI]
        public void showErrorDialog(string message)
        {
            // Stops the current form's top timer before the modal box blocks; the
            // null-conditionals make this a no-op when there is no current form or timer, and
            // nothing here restarts it.
            MxUiManage.getInstance().currForm?.topTimer?.Stop();
            MessageBox.Show(message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        [UpdateUI]
        public void showErrorDialog(string message, string title)
        {
            MxUiManage.getInstance().currForm?.topTimer?.Stop();
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        [UpdateUI]
        public void showMessageDialog(string message)
        {
            MxUiManage.getInstance().currForm?.topTimer?.Stop();
            MessageBox.Show(message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        [UpdateUI]
        public void showMessageDialog(string message, string title)
        {
            MxUiManage.getInstance().currForm?.topTimer?.Stop();
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        [UpdateUI]
        public void showConfirmDialog(string message, Action<bool> callback)
        {
            MxUiManage.getInstance().currForm?.topTimer?.Stop();
            var result = MessageBox.Show(message, "温馨提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            // With OKCancel buttons, closing the box with its close button also returns Cancel, so
            // the callback gets false; the callback is skipped if null.
            switch (result)
            {
                case DialogResult.OK:
                case DialogResult.Yes:
                    callback?.Invoke(true);
                    break;

                case DialogResult.Cancel:
                case DialogResult.No:
                    callback?.Invoke(false);
                    break;
            }
        }

        [UpdateUI]
        public void showToast(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            // One Toast is reused for all messages, so a new message replaces the old one on the
            // same toast.
            if (toast != null)
            {
                toast.Show("", message, 2);
                return;
            }

            toast = new Toast();
            toast.Show("", message, 2);
        }

        [UpdateUI]
        public void showTips(string title, string message, int time = 5)
        {
            // Empty messages or a non-positive time show nothing; each call opens a separate Tips
            // window.
            if (string.IsNullOrEmpty(message) || time <= 0)
            {
                return;
            }

            Tips tips = new Tips(title, message, time);
            tips.Show();
        }

        [UpdateUI]
        public void showTipsSuspend(string message1, string message2, string message3, string payType, bool isOrder = false, int time = 5)
        {
            // Only message1 is checked; the other messages and payType pass through to TipsSuspend
            // as given.
            if (string.IsNullOrEmpty(message1) || time <= 0)
            {
                return;
            }

            TipsSuspend tips = new TipsSuspend(message1, message2, message3, payType, isOrder, time);
            tips.Show();
        }

        [UpdateUI]
        public void showLoadingDialog(string message, Action action)
        {
            // Set before the action runs, so only failures while creating or reusing the dialog
            // lead to a retry; an exception from the action or later is swallowed with no retry.
            bool isInvoked = false;
            try
            {
                if (loadingDialog == null || loadingDialog.IsDisposed)
                {
                    loadingDialog = new LoadingDialog();
                }
                // A visible dialog means a call made while the modal loop is running: the action
                // runs and only the text changes.
                if (loadingDialog.Visible)
                {
                    isInvoked = true;
                    if (action != null)
                    {
                        action?.Invoke();
                    }
                    loadingDialog.changeMessage(message);
                }
                else
                {
                    isInvoked = true;
                    if (action != null)
                    {
                        action?.Invoke();
                    }
                    loadingDialog.initMessage(string.IsNullOrEmpty(message) ? "加载中" : message);
                    // ShowDialog blocks until the dialog closes, so the action above must start
                    // work that later calls closeLoadingDialog.
                    loadingDialog.ShowDialog();
                }
            }
            catch
            {
                if (!isInvoked)
                {
                    // The retry goes through getInstance() so it passes the proxy again instead of
                    // being a direct call.
                    getInstance().showLoadingDialog(message, action);
                }
            }
        }

        [UpdateUI]
        public void closeLoadingDialog()
        {
            if (loadingDialog != null && !loadingDialog.IsDisposed)
            {
                // Disposing rather than hiding makes the next showLoadingDialog build a fresh
                // dialog.
                loadingDialog.Dispose();
            }
        }

        public void hideSuspendWindow()
        {
            if (suspendWindow != null && !suspendWindow.IsDisposed)
            {
                suspendWindow.Hide();
            }

            // Dropping the reference after hiding makes the next showSuspendWindow create a new
            // window.
            suspendWindow = null;
        }

        public void showSuspendWindow()
        {
            if (suspendWindow == null || suspendWindow.IsDisposed)
            {
                suspendWindow = new WindowSuspend();
            }
            suspendWindow.Show();
        }

        [UpdateUI]
        public void setWindowAmount(string amount)
        {
            if (suspendWindow != null && !suspendWindow.IsDisposed)
            {
                suspendWindow.setAmount(amount);
            }
        }

        public void setWindowCount(int count)
        {
            if (suspendWindow != null && !suspendWindow.IsDisposed)
            {
                suspendWindow.setOrderCount(count);
            }
        }

        public void setWindowMemberInfo()
        {
            if (suspendWindow != null && !suspendWindow.IsDisposed)
            {
                suspendWindow.refreshMemberInfo();
            }
        }

        /// <summary>
        /// Does nothing until systemSetting is loaded; otherwise IsShowSupend decides whether the
        /// floating window is shown or hidden.
        /// </summary>
        public void refreshSuspendWindow()
        {
            if (CashierPool.systemSetting != null)
            {
                if (CashierPool.systemSetting.IsShowSupend)
                {
                    showSuspendWindow();
                }
                else
                {
                    // Saving a newly constructed ClickLoactionData under this key replaces the
                    // stored window position when the window is turned off.
                    ClickLoactionData loactionData = new ClickLoactionData();
                    CashierConfig.SaveSetting("supend_location_setting", loactionData);
                    hideSuspendWindow();
                }
            }
        }

        public void showMenu(bool isFromSuspend = false)
        {
            if (windowMenu == null || windowMenu.IsDisposed)
            {
                windowMenu = new WindowMenu();
            }
            windowMenu.IsFromSuspend= isFromSuspend;
            windowMenu.Show();
        }

        /// <summary>
        /// Returns 0 when no live menu exists; otherwise the value comes from the menu itself.
        /// </summary>
        public long getMenuHideTime()
        {
            if (windowMenu == null || windowMenu.IsDisposed)
            {
                return 0;
            }
            return windowMenu.getHideTime();
        }

        /// <summary>
        /// Creates the window if needed but does not show it.
        /// </summary>
        public WindowSuspend getSuspendWindow()
        {
            if (suspendWindow == null || suspendWindow.IsDisposed)
            {
                suspendWindow = new WindowSuspend();
            }
            return suspendWindow;
        }

        public WindowMenu getWindowMenu()
        {
            if (windowMenu == null || windowMenu.IsDisposed)
            {
                windowMenu = new WindowMenu();
            }
            return windowMenu;
        }
    }
}
