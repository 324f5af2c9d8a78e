using CashierNew.application.app.attribute;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace CashierNew.application.app.manage
{
    /// <summary>
    /// Keeps one live instance of each window and page, shows one window at a time, hosts pages in
    /// their window's childContainer, and delivers messages to the [Action] methods of a window or
    /// page on the UI thread.
    /// </summary>
    class MxUiManage
    {
        private static MxUiManage instance;

        private Dictionary<Type, BaseForm> forms = new Dictionary<Type, BaseForm>();

        /// <summary>
        /// 当前显示的窗口
        /// </summary>
        public BaseForm currForm;

        /// <summary>
        /// 当前窗口中显示的页面
        /// </summary>
        public BaseForm currChildForm;

        /// <summary>
        /// 上一次换窗口或页面之前显示的页面
        /// </summary>
        public BaseForm lastChildForm;

        public static MxUiManage getInstance()
        {
            if (instance == null)
            {
                instance = new MxUiManage();
            }
            return instance;
        }

        public Dictionary<string, System.Timers.Timer> Timers
        {
            get { return CashierPool.timers; }
        }

        public void cancelTimer(string name)
        {
            if (Timers.ContainsKey(name))
            {
                Timers[name].Stop();
                Timers[name].Dispose();
                Timers.Remove(name);
            }
        }

        private BaseForm getForm(Type type)
        {
            BaseForm form;
            if (!forms.TryGetValue(type, out form) || form.IsDisposed)
            {
                form = (BaseForm)Activator.CreateInstance(type);
                forms[type] = form;
            }
            return form;
        }

        /// <summary>
        /// The window of type T becomes the current one; the window shown before it is hidden.
        /// </summary>
        public void showForm<T>() where T : BaseForm
        {
            BaseForm form = getForm(typeof(T));
            if (currForm != null && currForm != form && !currForm.IsDisposed)
            {
                currForm.Hide();
            }
            currForm = form;
            lastChildForm = currChildForm;
            currChildForm = form.currChildForm;
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// Shows the page Child in the window Parent. A page behind a permission opens only once the
        /// permission passes (the user's own, or a manager's through PermissionDialog).
        /// </summary>
        public void showChildForm<Parent, Child>(string permission = "") where Parent : BaseForm where Child : BaseForm
        {
            if (!string.IsNullOrEmpty(permission))
            {
                HttpAction.verifyUserPermission(permission, delegate (bool isPass)
                {
                    if (isPass)
                    {
                        showChildForm<Parent, Child>();
                    }
                });
                return;
            }
            BaseForm parent = getForm(typeof(Parent));
            BaseForm child = getForm(typeof(Child));
            if (parent.currChildForm != child)
            {
                if (parent.currChildForm != null && !parent.currChildForm.IsDisposed)
                {
                    parent.currChildForm.Hide();
                }
                child.TopLevel = false;
                child.Dock = DockStyle.Fill;
                parent.childContainer.Controls.Add(child);
                parent.currChildForm = child;
            }
            parent.initTitle(child.Title);
            showForm<Parent>();
            child.Show();
            child.BringToFront();
        }

        /// <summary>
        /// 收银界面:小窗口收银或开启单品券商品时用 FormCheckoutMini,否则 FormMain 的收银页
        /// </summary>
        public void showCheckoutForm()
        {
            SettingCheckout setting = CashierPool.checkoutSetting ?? CashierConfig.getCheckoutSetting();
            if (setting.IsSmallWindow || setting.IsOpenSkuProduct)
            {
                showForm<FormCheckoutMini>();
            }
            else
            {
                showChildForm<FormMain, ChildCheckout>();
            }
        }

        /// <summary>
        /// Calls the [Action(action = what)] method of the live window or page of type T, with obj as
        /// its argument. With isVisible set, a T that is not in view gets nothing; a page stays in
        /// view while it is its window's current page, also when another window was shown over it.
        /// </summary>
        public void sendMessage<T>(int what, object obj = null, bool isVisible = true) where T : BaseForm
        {
            BaseForm form;
            if (!forms.TryGetValue(typeof(T), out form) || form.IsDisposed
                || (isVisible && !form.Visible && !(form.Parent?.FindForm() is BaseForm window && window.currChildForm == form)))
            {
                return;
            }
            foreach (MethodInfo method in typeof(T).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                ActionAttribute attribute = method.GetCustomAttribute<ActionAttribute>();
                if (attribute == null || attribute.action != what)
                {
                    continue;
                }
                ParameterInfo[] parameters = method.GetParameters();
                object[] args = new object[parameters.Length];
                if (parameters.Length > 0)
                {
                    args[0] = obj ?? (parameters[0].HasDefaultValue ? parameters[0].DefaultValue : null);
                }
                Action call = () => method.Invoke(form, args);
                if (form.InvokeRequired)
                {
                    form.Invoke(call);
                }
                else
                {
                    call();
                }
                return;
            }
        }
    }
}
