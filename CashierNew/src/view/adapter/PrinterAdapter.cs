using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// One kitchen printer in PrintCateSettingPanel, under its header 打印机名称 / 打印机类型 / 模板数量 /
    /// 操作: the name, the type with its address, the number of templates, and 编辑 (its templates,
    /// in TemplateSettingDialog) and 删除.
    /// </summary>
    public class PrinterAdapter : TableLayoutPanel, AdapterInterface<PrinterCateData>
    {
        private int index;
        private PrinterCateData data;
        private Label lbName = new Label();
        private Label lbType = new Label();
        private Label lbCount = new Label();
        private TableLayoutPanel tpOperate = new TableLayoutPanel();
        private Button btnEdit = new Button();
        private Button btnDelete = new Button();

        public PrinterAdapter()
        {
            Margin = new Padding(0);
            // Fixed 54 px row height for every printer row.
            Height = 54;
            ColumnCount = 4;
            RowCount = 1;
            // The same widths as the header row of the panel.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.97226F));
            // The four widths add up to exactly 100: 19.97226 + 27.60056 + 28.01664 + 24.41054.
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.60056F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.01664F));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.41054F));
            RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            foreach (Label lb in new[] { lbName, lbType, lbCount })
            {
                lb.Dock = DockStyle.Fill;
                lb.Font = MxFont.Default.font_10px;
                lb.ForeColor = MxColor.Default.text_1;
                lb.TextAlign = ContentAlignment.MiddleCenter;
            }
            // Overrides the loop's centring, so only the name column is left-aligned.
            lbName.TextAlign = ContentAlignment.MiddleLeft;

            tpOperate.Dock = DockStyle.Fill;
            tpOperate.Margin = new Padding(0);
            tpOperate.ColumnCount = 2;
            tpOperate.RowCount = 1;
            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tpOperate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tpOperate.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            initButton(btnEdit, "编辑");
            initButton(btnDelete, "删除");
            tpOperate.Controls.Add(btnEdit, 0, 0);
            tpOperate.Controls.Add(btnDelete, 1, 0);

            // Adds the cells in one batch; ResumeLayout(false) does not force an immediate layout
            // pass.
            SuspendLayout();
            Controls.Add(lbName, 0, 0);
            Controls.Add(lbType, 1, 0);
            Controls.Add(lbCount, 2, 0);
            Controls.Add(tpOperate, 3, 0);
            ResumeLayout(false);
        }

        private void initButton(Button btn, string text)
        {
            btn.Dock = DockStyle.Fill;
            btn.Margin = new Padding(0);
            btn.Font = MxFont.Default.font_10px;
            btn.Text = text;
            btn.ForeColor = MxColor.Default.them_main;
            btn.Cursor = Cursors.Hand;
            btn.FlatStyle = FlatStyle.Flat;
            btn.BackColor = Color.Transparent;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            // Both buttons share this handler, which tells them apart by sender.
            btn.Click += btn_click;
        }

        public Control onBindViewHolder(MxListView<PrinterCateData> list, object value, int index, int itemType)
        {
            // The same adapter can be rebound, so data and index are replaced here, and clicks act
            // on the last bound row.
            data = (PrinterCateData)value;
            this.index = index;
            // Stripes rows by index: even rows white, odd rows line_under.
            setDefaultBackColor();

            lbName.Text = data.PrinterName;
            // A Type outside PRINTER_TYPE shows an empty name instead of throwing on the array
            // index.
            string type = data.Type >= 0 && data.Type < ApplicationConfig.PRINTER_TYPE.Length ? ApplicationConfig.PRINTER_TYPE[data.Type] : "";
            lbType.Text = string.Format("{0}\n{1}", type, data.PrinterTag);
            // A null template list shows 0.
            lbCount.Text = (data.TemplateList?.Count ?? 0).ToString();
            return this;
        }

        private void btn_click(object sender, EventArgs e)
        {
            if (sender == btnEdit)
            {
                new TemplateSettingDialog(data).Show();
            }
            else if (sender == btnDelete)
            {
                DialogManage.getInstance().showConfirmDialog("确定删除该打印机？", isOk =>
                {
                    if (isOk)
                    {
                        // The delete request is sent only when the confirm dialog returns true.
                        HttpAction.updateCatePrinter(data, 2);
                    }
                });
            }
        }

        public bool isDefaultBackColor()
        {
            // Always true, so the row keeps its stripe colour.
            return true;
        }

        public void setDefaultBackColor()
        {
            BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
        }

        public void setSelect(bool isSelect)
        {
        }
    }
}
