using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.adapter
{
    /// <summary>
    /// One deposit record in SaveDetailDialog: the kind and time on the left, the signed quantity
    /// (+ for a deposit, - for a take) on the right. A take not yet revoked (RecordType 2, IsCancel 0)
    /// offers 撤销, which revokes it through takeOrderCancle and then calls cancelCallback.
    /// </summary>
    public class SaveDetailAdapter : TableLayoutPanel, AdapterInterface<SaveRecordData>
    {
        /// <summary>
        /// Called after a take was revoked; SaveDetailDialog reloads its records with it.
        /// </summary>
        public static Action cancelCallback;

        /// <summary>
        /// Unit shown after each quantity; SaveDetailDialog sets it to its item's unit.
        /// </summary>
        public static string unit;

        private int index;
        private SaveRecordData data;
        private Label lbType = new Label();
        private Label lbNum = new Label();
        private Label lbTime = new Label();
        private Button btnCancel = new Button();

        public SaveDetailAdapter()
        {
            Margin = new Padding(0);
            Padding = new Padding(10, 2, 10, 2);
            Height = 54;
            ColumnCount = 2;
            RowCount = 2;
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            RowStyles.Add(new RowStyle(SizeType.Percent, 50));

            foreach (Label lb in new[] { lbType, lbNum, lbTime })
            {
                lb.Dock = DockStyle.Fill;
                lb.Margin = new Padding(0);
                lb.Font = MxFont.Default.font_10px;
                lb.ForeColor = MxColor.Default.text_1;
                lb.TextAlign = ContentAlignment.MiddleLeft;
            }
            lbNum.TextAlign = ContentAlignment.MiddleRight;
            lbTime.Font = MxFont.Default.font_8px;
            lbTime.ForeColor = MxColor.Default.text_2;

            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Margin = new Padding(0);
            btnCancel.Font = MxFont.Default.font_10px;
            btnCancel.TextAlign = ContentAlignment.MiddleRight;
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.BackColor = Color.Transparent;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCancel.Click += btnCancel_Click;

            SuspendLayout();
            Controls.Add(lbType, 0, 0);
            Controls.Add(lbNum, 1, 0);
            Controls.Add(lbTime, 0, 1);
            Controls.Add(btnCancel, 1, 1);
            ResumeLayout(false);
        }

        public Control onBindViewHolder(MxListView<SaveRecordData> list, object value, int index, int itemType)
        {
            data = (SaveRecordData)value;
            this.index = index;
            setDefaultBackColor();

            lbType.Text = data.RecordTypeText;
            lbNum.Text = string.Format("{0}{1}{2}", data.RecordType == 2 ? "-" : "+", data.OperateNum, unit);
            lbTime.Text = data.CreateTime;
            // A revoked record says so; only a live take can still be revoked.
            btnCancel.Visible = data.IsCancel == 1 || data.RecordType == 2;
            btnCancel.Enabled = data.IsCancel == 0;
            btnCancel.Text = data.IsCancel == 1 ? "已撤销" : "撤销";
            btnCancel.ForeColor = data.IsCancel == 1 ? MxColor.Default.text_2 : MxColor.Default.them_main;
            return this;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogManage.getInstance().showConfirmDialog("是否确定撤销该提取记录？", isOk =>
            {
                if (isOk)
                {
                    HttpAction.getInstance().takeOrderCancle(data.Id, () => cancelCallback?.Invoke());
                }
            });
        }

        public bool isDefaultBackColor()
        {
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
