using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// The ticket templates of one kitchen printer: the list with edit and delete, and a form that
    /// adds (Id 0) or edits a template through HttpAction.updateCateTemplate. Type 1 prints one
    /// ticket per item, 0 one ticket for the order; no ticked area means every area. While open it
    /// is CashierPool.templateSettingDialog, redrawn by refreshData when the kitchen settings come.
    /// </summary>
    public partial class TemplateSettingDialog : BaseDialog
    {
        /// <summary>
        /// The order must stay as is: the index is the template Type, 0 for one ticket per order
        /// and 1 for one per item.
        /// </summary>
        private static readonly string[] TYPE_TEXT = { "总单", "一菜一单" };

        private PrinterCateData printer;
        private TemplateData editing;

        public TemplateSettingDialog(PrinterCateData printer)
        {
            this.printer = printer;
            InitializeComponent();
            Text = "模板设置-" + printer.PrinterName;
            cbType.Items.AddRange(TYPE_TEXT);
            // With no kitchen settings loaded there are no area boxes, so a template saved then
            // has no area, which means every area.
            foreach (AreaData area in CashierPool.printCateSetting?.MakingArea ?? new List<AreaData>())
            {
                MxCheckBox box = new MxCheckBox();
                box.Text = area.Name;
                box.Data = area.Id;
                box.AutoSize = true;
                box.MinimumSize = new Size(90, 30);
                flArea.Controls.Add(box);
            }
            InitUI();
            // Closes any earlier copy first, so only one dialog at a time is the target of
            // refreshData.
            CashierPool.templateSettingDialog?.Close();
            CashierPool.templateSettingDialog = this;
            FormClosed += (s, e) =>
            {
                // Checked so that an older dialog closing later cannot clear the registration of a
                // newer one.
                if (CashierPool.templateSettingDialog == this)
                {
                    CashierPool.templateSettingDialog = null;
                }
            };
            initTemplate();
            edit(null);
        }

        protected override void InitUI()
        {
            etName.centerToVertical(5, 5);
            etCount.centerToVertical(5, 5);
            btnNew.initStyle(ButtonType.raduis32_line_them);
            btnSave.initStyle(ButtonType.raduis32_fill);
            flTemplate.BackColor = MxColor.Default.line_under;
            base.InitUI();
        }

        /// <summary>
        /// Takes this printer again from the kitchen settings just loaded; a printer that is gone
        /// closes the dialog.
        /// </summary>
        public void refreshData()
        {
            PrinterCateData data = null;
            if (CashierPool.printCateSetting == null || !CashierPool.printCateSetting.PrinterMap.TryGetValue(printer.Id, out data))
            {
                Close();
                return;
            }
            printer = data;
            initTemplate();
        }

        private void initTemplate()
        {
            flTemplate.SuspendLayout();
            flTemplate.Controls.Clear();
            foreach (TemplateData template in printer.TemplateList ?? new List<TemplateData>())
            {
                List<string> areas = new List<string>();
                foreach (long id in template.Area ?? new List<long>())
                {
                    string name;
                    // An area id missing from AreaMap is shown as the bare number.
                    areas.Add(CashierPool.printCateSetting != null && CashierPool.printCateSetting.AreaMap.TryGetValue(id, out name) ? name : id.ToString());
                }
                Label lb = new Label();
                lb.Font = MxFont.Default.font_10px;
                // Leaves 110 pixels for the two 40-pixel links and their margins, so a template
                // and its links fit on one row.
                lb.Size = new Size(flTemplate.Width - 110, 30);
                lb.TextAlign = ContentAlignment.MiddleLeft;
                lb.Text = string.Format("{0}  {1}  {2}份  {3}", template.Name, template.Type == 1 ? TYPE_TEXT[1] : TYPE_TEXT[0], template.PrintCount,
                    areas.Count == 0 ? "全部区域" : string.Join(",", areas));
                flTemplate.Controls.Add(lb);
                flTemplate.Controls.Add(newLink("编辑", (s, e) => edit(template)));
                LinkLabel del = newLink("删除", (s, e) => DialogManage.getInstance().showConfirmDialog("确定删除该模板？", isOk =>
                {
                    if (isOk)
                    {
                        // Action 2 deletes; the list changes only when the kitchen settings come
                        // back.
                        HttpAction.updateCateTemplate(template, 2);
                    }
                }));
                flTemplate.Controls.Add(del);
                flTemplate.SetFlowBreak(del, true);
            }
            flTemplate.ResumeLayout();
            flTemplate.refreshScroll();
            addPressEvent(Controls);
        }

        private LinkLabel newLink(string text, EventHandler click)
        {
            LinkLabel link = new LinkLabel();
            link.Text = text;
            link.Font = MxFont.Default.font_10px;
            link.LinkColor = MxColor.Default.them_main;
            link.Size = new Size(40, 30);
            link.TextAlign = ContentAlignment.MiddleCenter;
            link.Click += click;
            return link;
        }

        /// <summary>
        /// Puts a template in the form; null empties it for a new one.
        /// </summary>
        private void edit(TemplateData template)
        {
            editing = template;
            etName.Text = template?.Name ?? "";
            // Any Type other than 1 shows as the order ticket, as in the list text.
            cbType.SelectedIndex = template != null && template.Type == 1 ? 1 : 0;
            // A new template defaults to one copy.
            etCount.Text = (template?.PrintCount ?? 1).ToString();
            foreach (MxCheckBox box in flArea.Controls)
            {
                // The cast holds because each box's Data is the long area Id set in the
                // constructor.
                box.Checked = template != null && template.Area != null && template.Area.Contains((long)box.Data);
            }
            btnSave.Text = template == null ? "新增(Enter)" : "保存(Enter)";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            edit(null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int count;
            if (string.IsNullOrEmpty(etName.Text.Trim()))
            {
                DialogManage.getInstance().showToast("请输入模板名称");
                return;
            }
            // The count must be at least 1; MaxLength 2 caps it at 99.
            if (!int.TryParse(etCount.Text, out count) || count <= 0)
            {
                DialogManage.getInstance().showToast("请输入打印份数");
                return;
            }
            // A copy is sent, so the shown settings change only when the server has taken it.
            TemplateData template = new TemplateData();
            template.Id = editing?.Id ?? 0;
            // ScaleType is carried over from the edited template and is 0 for a new one.
            template.ScaleType = editing?.ScaleType ?? 0;
            template.DeviceId = printer.Id;
            template.Name = etName.Text.Trim();
            template.Type = cbType.SelectedIndex;
            template.PrintCount = count;
            foreach (MxCheckBox box in flArea.Controls)
            {
                if (box.Checked)
                {
                    template.Area.Add((long)box.Data);
                }
            }
            // Action 0 adds and 1 updates; once the server takes it, the form is emptied for a new
            // template.
            HttpAction.updateCateTemplate(template, template.Id == 0 ? 0 : 1, () => edit(null));
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                // Enter anywhere in the dialog saves the form.
                btnSave.PerformClick();
            }
        }
    }
}
