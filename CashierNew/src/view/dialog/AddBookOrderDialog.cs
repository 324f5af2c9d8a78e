/*
 * Collects a booking (phone, visitor name, head count, service, item count, remark, an optional
 * visit date and time, and extra form fields defined by the chosen product), either new or, when
 * an order is passed in, prefilled for editing. The constructor styles the controls and wires the
 * date combo's drawing and its cascade into the time combo, then calls initOrder. Choosing a
 * service replaces product and runs initProduct, which toggles the time row and calls initFormData
 * to rebuild the dynamic fields, each writing its input back into its FormData.Value. Confirm
 * validates in a fixed order, stops with a toast at the first failure, then hands everything to
 * HttpAction.changeReserveOrder and closes.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class AddBookOrderDialog : BaseDialog
    {
        /// <summary>
        /// Set by the cbDate selection handler and cleared for non-custom products; when null,
        /// confirm sends an empty visit-time string.
        /// </summary>
        private ReserveProductTimeData selectDate;
        /// <summary>
        /// Null until an edited order supplies one or a service is chosen; confirm refuses to
        /// continue while it is null.
        /// </summary>
        ReserveProductData product;
        /// <summary>
        /// Null for a new booking; when set, the dialog is in edit mode and its ReserveTime is used
        /// to preselect the date and time.
        /// </summary>
        ReserveOrderData order;
        public AddBookOrderDialog(ReserveOrderData order = null)
        {
            // Stored before the UI is built because initOrder and the combo handlers read it.
            this.order = order;
            InitializeComponent();
            InitUI();
            btnChooseService.initStyle(widget.ButtonType.transparent_them_font);
            btnConfirm.initStyle(ButtonType.raduis32_fill);
            // Gives all six text inputs the same font and vertical centering in one pass.
            new UiParams<EditText>().Add(etService).Add(etPhone).Add(etCount).Add(etPeopleNum)
               .Add(etNickName).Add(etRemark).updateUI(et => {
                   et.Font = MxFont.Default.font_10px;
                   et.centerToVertical(5, 5);
               });
            etRemark.Padding = new Padding(5);

            //隐藏到店时间
            tpTime.Visible = false;
            // label12 is the red asterisk on the time row; it is hidden and shown together with
            // tpTime so the row is only marked required when it is visible.
            label12.Visible = false;

            // The designer sets cbDate to OwnerDrawFixed, so this handler paints each item as
            // "Date(Wk)" from its ReserveProductTimeData.
            cbDate.DrawItem += (s, e) =>
            {
                // An index of -1 is drawn when there is no item, e.g. an empty combo, so there is
                // nothing to paint.
                if (e.Index < 0)
                {
                    return;
                }
                e.DrawBackground();
                e.DrawFocusRectangle();

                ReserveProductTimeData data = (ReserveProductTimeData)cbDate.Items[e.Index];
                e.Graphics.DrawString(string.Format("{0}({1})", data.Date, data.Wk),
                    e.Font, new SolidBrush(e.ForeColor), e.Bounds.X, e.Bounds.Y);
            }; cbDate.SelectedIndexChanged += (s, e) =>
             {
                 // Each date change rebuilds the time list from that date's Time values.
                 selectDate = (ReserveProductTimeData)cbDate.SelectedItem;
                 cbTime.Items.Clear();
                 if (selectDate == null)
                 {
                     return;
                 }
                 foreach (int time in selectDate.Time)
                 {
                     var timeStr = time.ToString();
                     // Times are integers in HHmm form without a leading zero: 1430 gives "14:30",
                     // 930 has three digits and gives "09:30". Values of any other length are not
                     // added.
                     if (timeStr.Length == 4)
                     {
                         cbTime.Items.Add(string.Format("{0}:{1}", timeStr.Substring(0, 2), timeStr.Substring(2, 2)));
                     }
                     else if (timeStr.Length == 3)
                     {
                         cbTime.Items.Add(string.Format("0{0}:{1}", timeStr.Substring(0, 1), timeStr.Substring(1, 2)));
                     }
                 }
                 if (order != null)
                 {
                     // In edit mode the last time string contained in order.ReserveTime wins; if
                     // none matches, IndexOf of the empty string is -1 and nothing is selected.
                     string savedTime = string.Empty;
                     foreach (string time in cbTime.Items)
                     {
                         if (order.ReserveTime.Contains(time))
                         {
                             savedTime = time;
                         }
                     }
                     cbTime.SelectedIndex = cbTime.Items.IndexOf(savedTime);
                 }
                 else if (cbTime.Items.Count > 0)
                 {
                     // A new booking defaults to the first available time.
                     cbTime.SelectedIndex = 0;
                 }
             };
            // Runs after the handlers are attached so that selecting a date inside initProduct
            // fires the handler above and fills cbTime.
            initOrder();
            // Called again in initProduct after dynamic fields are created, so those controls are
            // covered too.
            addPressEvent(this.Controls);
        }
        void initOrder()
        {
            if (order == null)
            {
                return;
            }
            // Switches the title to the edit caption before copying the order into the fields.
            Text = "修改预约";
            etPhone.Text = order.Tel;
            etNickName.Text = order.MemberName;
            // A head count of zero or less leaves the box empty so its hint text shows.
            etPeopleNum.Text = order.ConsumePersonNum > 0 ? order.ConsumePersonNum.ToString() : "";
            etCount.Text = order.OrderNum.ToString();
            etRemark.Text = order.Remark;
            product = order.Product;
            // When PayFrom is 1 the count is locked and the service cannot be changed; etService
            // fills the space left by the hidden button.
            if (order.PayFrom == 1)
            {
                etCount.Enabled = false;
                btnChooseService.Visible = false;
                etService.Dock = DockStyle.Fill;
            }
            // Requires order.Product to be non-null, since initProduct reads product's members
            // directly.
            initProduct();
        }

        void initProduct()
        {
            // With a duration the minutes are appended, e.g. a duration of 30 gives "name(约30分钟)";
            // otherwise only the name is shown.
            etService.Text = product.Duration > 0 ? string.Format("{0}(约{1}分钟)", product.ReserveName, product.Duration) :
                product.ReserveName;
            // IsCustom == 1 means the product offers bookable dates, so the time row is shown and
            // its selection becomes required at confirm.
            if (product.IsCustom == 1)
            {
                ReserveProductTimeData[] arr = product.OrderTimer.ToArray();
                cbDate.Items.Clear();
                cbDate.Items.AddRange(arr);
                if (order != null)
                {
                    // Matches a date by substring of ReserveTime, the last match winning; setting
                    // SelectedItem runs the date handler, which then selects the saved time.
                    foreach (var item in arr)
                    {
                        if (order.ReserveTime.Contains(item.Date))
                        {
                            cbDate.SelectedItem = item;
                        }
                    }
                }
                else if (cbDate.Items.Count > 0)
                {
                    cbDate.SelectedIndex = 0;
                }
                tpTime.Visible = true;
                label12.Visible = true;
            }
            else
            {
                tpTime.Visible = false;
                label12.Visible = false;

                cbDate.Items.Clear();
                cbTime.Items.Clear();
                // Clearing selectDate makes confirm send an empty visit-time string for this
                // product.
                selectDate = null;
            }
            initFormData();
            // Dynamic fields change the content height, so the scroll range is recalculated after
            // they are rebuilt.
            scrollPanel1.refreshScroll();
            addPressEvent(Controls);
        }

        void initFormData()
        {
            // Cleared first so switching service does not leave the previous product's fields
            // behind.
            fl.Controls.Clear();
            if (product.ReserveFormSetting == null)
            {
                return;
            }
            // Each FormData adds an asterisk label, a name label and an input to the flow panel;
            // 11 + (65 + 6 margin) + 305 = 387, the panel's width, so every field wraps onto its
            // own line.
            foreach (FormData form in product.ReserveFormSetting)
            {
                Label necessary = new Label();
                necessary.Margin = new Padding(0);
                necessary.ForeColor = Color.Red;
                necessary.Size = new Size(11, 39);
                // Optional fields get an empty label so all rows keep the same alignment.
                necessary.Text = form.IsMust ? "*" : "";
                necessary.TextAlign = ContentAlignment.MiddleRight;
                fl.Controls.Add(necessary);
                Label tvText = new Label();
                tvText.Margin = new Padding(3,0,3,0);
                tvText.Size = new Size(65, 39);
                tvText.Text = form.FormName + "：";
                tvText.TextAlign = ContentAlignment.MiddleRight;
                fl.Controls.Add(tvText);
                switch (form.FormType)
                {
                    case 1://单行文本
                    case 2://数字文本
                    case 5://手机号码
                        EditText et = new EditText();
                        et.HintText = string.Format("请输入{0}", form.FormName);
                        et.InputType = form.FormType == 2 ? EditText.InputTypeEnum.Number :
                            EditText.InputTypeEnum.Normal;
                        et.Margin = new Padding(0, 3, 0, 3);
                        // A MaxLength of 0 leaves the EditText default in place.
                        if (form.MaxLength != 0)
                        {
                            et.MaxLength = form.MaxLength;
                        }
                        // Phone fields are capped at 11 characters whatever MaxLength says.
                        if (form.FormType == 5)
                        {
                            et.MaxLength = 11;
                        }
                        et.Size = new Size(305, 33);
                        et.TextAlign = HorizontalAlignment.Left;
                        et.Font = MxFont.Default.font_10px;
                        et.centerToVertical(5, 5);
                        fl.Controls.Add(et);
                        // form.Value follows the text as it changes; confirm validates form.Value
                        // rather than the control.
                        et.TextChangeListener = (s) =>
                        {
                            form.Value = s;
                        };
                        // A saved value is restored into the box when one is present.
                        if (!string.IsNullOrEmpty((string)form.Value))
                        {
                            et.Text = (string)form.Value;
                        }
                        break;
                    case 3://日期
                    case 4://日期时间
                        MxDatePicker datePicker = new MxDatePicker();
                        datePicker.AutoSize = false;
                        datePicker.IsShowTimePanel = form.FormType == 4;
                        datePicker.Padding = new Padding(1);
                        datePicker.Size = new Size(305, 32);
                        fl.Controls.Add(datePicker);
                        datePicker.callBack = () =>
                        {
                            form.Value = datePicker.Text;
                        };
                        if (!string.IsNullOrEmpty((string)form.Value))
                        {
                            // A saved value is parsed with "yyyy-MM-dd HH:mm:ss"; without one the
                            // picker starts at the current time.
                            datePicker.Value = DateTimeUtil.string2DateTime((string)form.Value, "yyyy-MM-dd HH:mm:ss");
                        }
                        else
                        {
                            datePicker.Value = System.DateTime.Now;
                        }
                        // Written once here so a picker the user never touches still leaves a
                        // value in form.Value.
                        form.Value = datePicker.Text;
                        break;
                    case 6://单选
                        FlowLayoutPanel flrb = new FlowLayoutPanel();
                        flrb.AutoSize = false;
                        flrb.Margin = new Padding(0);
                        flrb.Padding = new Padding(0, 5, 0, 0);
                        if (form.FormValue != null)
                        {
                            foreach (string str in form.FormValue)
                            {
                                MxRadioButton rb = new MxRadioButton();
                                rb.Text = str;
                                rb.Size = new Size(100, 25);
                                rb.Margin = new Padding(0);
                                flrb.Controls.Add(rb);
                                rb.CheckedChanged += (sender, e) =>
                                {
                                    if (rb.Checked)
                                    {
                                        form.Value = rb.Text;
                                    }
                                };
                                // A radio starts checked when it equals the saved value, or, if
                                // nothing is saved, when it equals SelectDefault.
                                if (!string.IsNullOrEmpty((string)form.Value) && str.Equals((string)form.Value))
                                {
                                    rb.Checked = true;
                                }
                                else if (str.Equals(form.SelectDefault) && string.IsNullOrEmpty((string)form.Value))
                                {
                                    rb.Checked = true;
                                }
                            }
                            // Options are 100 px wide in a 305 px panel, three per row; 7 options
                            // give 2 + 1 = 3 rows and a height of 3 * 25 + 5 = 80.
                            int rows = (form.FormValue.Count / 3) +
                                (form.FormValue.Count % 3 > 0 ? 1 : 0);
                            flrb.Size = new Size(305, rows * 25 + 5);
                        }
                        fl.Controls.Add(flrb);
                        break;
                    case 7://多选
                        FlowLayoutPanel flcb = new FlowLayoutPanel();
                        flcb.AutoSize = false;
                        flcb.Margin = new Padding(0);
                        flcb.Padding = new Padding(0, 5, 0, 0);
                        if (form.FormValue != null)
                        {
                            // valueList belongs to this form; each checkbox adds or removes its
                            // own string and then replaces form.Value with the list.
                            var valueList = new System.Collections.Generic.List<string>();
                            var value = form.Value;
                            foreach (string str in form.FormValue)
                            {
                                MxCheckBox cb = new MxCheckBox();
                                cb.Text = str;
                                cb.Size = new Size(100, 25);
                                cb.Margin = new Padding(0);
                                flcb.Controls.Add(cb);
                                cb.CheckedChanged += (sender, e) =>
                                {
                                    if (cb.Checked && !valueList.Contains(str))
                                    {
                                        valueList.Add(str);
                                    }
                                    if (!cb.Checked && valueList.Contains(str))
                                    {
                                        valueList.Remove(str);
                                    }
                                    form.Value = valueList;
                                };
                                // Saved selections arrive as a JArray and are parsed once per
                                // checkbox; the CheckedChanged handler is attached before Checked
                                // is set, so restoring a check goes through it.
                                if (value != null && value is JArray)
                                {
                                    var list = Json.parseArray<string>(value.ToString());
                                    if (list != null && list.Contains(str))
                                    {
                                        cb.Checked = true;
                                    }
                                }
                            }
                            int rows = (form.FormValue.Count / 3) +
                                (form.FormValue.Count % 3 > 0 ? 1 : 0);
                            flcb.Size = new Size(305, rows * 25 + 5);
                        }
                        fl.Controls.Add(flcb);
                        break;
                }
            }
        }

        private void btnChooseService_Click(object sender, EventArgs e)
        {
            // The callback swaps in the chosen product and rebuilds the service-dependent UI;
            // order is kept, so edit mode stays in effect.
            new ChooseBookServiceDialog(data =>
            {
                product = data;
                this.initProduct();
            }).Show();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Checks run in this order and the first failure shows a toast and returns, leaving
            // the dialog open.
            if (!RegularUtil.isMobileNum(etPhone.Text))
            {
                DialogManage.getInstance().showToast("请输入正确的手机号码");
                return;
            }
            if (string.IsNullOrEmpty(etNickName.Text))
            {
                DialogManage.getInstance().showToast("到店人不能为空");
                return;
            }
            if (product == null)
            {
                DialogManage.getInstance().showToast("请选择服务项目");
                return;
            }
            if (product.IsCustom == 1)
            {
                if (cbDate.SelectedItem == null || cbTime.SelectedItem == null)
                {
                    DialogManage.getInstance().showToast("请选择到店时间");
                    return;
                }
            }
            // Empty or non-numeric input leaves peopleNum at 0, which passes the limit check
            // below.
            int peopleNum = 0;
            try
            {
                peopleNum = int.Parse(etPeopleNum.Text);
            }
            catch
            {

            }

            // Applies only when the product sets a limit: with a limit of 4 and an entry of 6, a
            // toast shows, the box is reset to 4 and the user must confirm again.
            if (product.ConsumePersonNum > 0 && peopleNum > product.ConsumePersonNum)
            {
                DialogManage.getInstance().showToast(string.Format("到店人数最多可选{0}人",product.ConsumePersonNum));
                etPeopleNum.Text = product.ConsumePersonNum.ToString();
                return;
            }
            int count = 0;
            try
            {
                count = int.Parse(etCount.Text);
            }
            catch
            {

            }
            // Empty or non-numeric input parses to 0 and is rejected here.
            if (count <= 0)
            {
                DialogManage.getInstance().showToast("项目数量必须大于0");
                return;
            }

            // Only text, number, phone and multi-select fields are checked; date fields hold a
            // value from creation, and single-select fields are not checked.
            if (product.ReserveFormSetting != null)
            {
                foreach (var item in product.ReserveFormSetting)
                {
                    switch (item.FormType)
                    {
                        case 1://单行文本
                        case 2://数字文本
                        case 5://手机号码
                            if (item.IsMust && string.IsNullOrEmpty((string)item.Value))
                            {
                                DialogManage.getInstance().showToast(string.Format("请输入{0}", item.FormName));
                                return;
                            }
                            if(item.IsMust || !string.IsNullOrEmpty((string)item.Value))
                            {
                                // A phone field must be a valid mobile number whenever it is
                                // required or filled in.
                                if(item.FormType == 5 && !RegularUtil.isMobileNum((string)item.Value))
                                {
                                    DialogManage.getInstance().showToast("请输入正确的手机号码");
                                    return;
                                }
                            }
                            break;
                        case 7://多选
                            if (item.IsMust && (item.Value == null || ((System.Collections.Generic.List<string>)item.Value).Count == 0))
                            {
                                DialogManage.getInstance().showToast(string.Format("请选择{0}", item.FormName));
                                return;
                            }
                            break;
                    }
                }
            }

            // The visit time is "Date HH:mm" when a date was selected and empty otherwise; a
            // non-null selectDate comes from a custom product, whose time selection was checked
            // above.
            HttpAction.changeReserveOrder(order, product, etNickName.Text, etPhone.Text,
                peopleNum, etRemark.Text,
                selectDate == null ? "" : string.Format("{0} {1}", selectDate.Date,
                cbTime.SelectedItem.ToString())
                , count);
            Close();
        }


        #region 快捷键
        /// <summary>
        /// Enter presses the confirm button, so it runs the same validation as a click.
        /// </summary>
        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                btnConfirm.PerformClick();
            }
        }
        #endregion
    }
}
