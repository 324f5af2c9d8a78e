/*
 * Shows one stored item's fields, photos and operation records, and lets staff edit it, cancel it
 * or withdraw it once expired, depending on its status. The constructor builds the designer
 * controls, puts a record list view fed by a ListSource into the right column, and picks the
 * visible buttons from the status. InitUI then fills the left flow panel with title and value
 * label pairs and photo thumbnails, and loads the records. loadRecord asks the server for this
 * item's records by Id and fills the shared list source, and it is also hooked to the adapter's
 * static cancel callback while the dialog is open. Both buttons go through btn_click, which checks
 * a permission or asks for confirmation before sending a request and closing.
 */
using CashierNew.Properties;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Shows one stored item with its photos and operation history, and offers the staff action
    /// allowed by its status.
    /// </summary>
    public class SaveDetailDialog : BaseDialog
    {
        /// <summary>
        /// The item being shown. The constructor, InitUI, loadRecord and btn_click all read it, and
        /// it is passed on as is to the edit dialog.
        /// </summary>
        private SaveItemData data;
        /// <summary>
        /// Backing rows for listView. loadRecord replaces its contents with each server reply, so a
        /// reload shows the fresh record list rather than adding to the old one.
        /// </summary>
        private ListSource<SaveRecordData> listSource;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ScrollFlowlayoutPanel fl;
        private Label lbProduct;
        private Label lbRecord;
        private TableLayoutPanel tpOperate;
        private MxButton btnEdit;
        private MxButton btnOperate;

        /// <summary>
        /// Created when the field is initialized, so it exists before the constructor body
        /// configures it and places it in the table.
        /// </summary>
        private MxListView<SaveRecordData> listView = new MxListView<SaveRecordData>();
        public SaveDetailDialog(SaveItemData data)
        {
            this.data = data;

            // Must run first, because every designer field used below is still null until this
            // call creates it.
            this.InitializeComponent();
            this.fl.BackColor = MxColor.Default.line_under;

            this.lbProduct.Font = MxFont.Default.font_12px_bold;
            this.lbRecord.Font = MxFont.Default.font_10px_bold;
            this.lbRecord.ForeColor = MxColor.Default.text_1;

            // The adapter draws each SaveRecordData row, and binding listSource here lets
            // loadRecord fill the list just by setting its data.
            this.listView.setAdapter(new SaveDetailAdapter());
            listSource = new ListSource<SaveRecordData>();
            this.listView.setSource(listSource);
            this.listView.IsAddClickColor = false;
            this.listView.Dock = DockStyle.Fill;
            // Cell column 1, row 1 is the percent-sized middle row of the right column, between
            // the lbRecord heading in row 0 and the 50 px button row in row 2.
            this.tableLayoutPanel1.Controls.Add(this.listView, 1, 1);

            this.listView.NoneString = "暂无记录";
            this.listView.NoneImg = Resources.pic_list_no_date;
            // Shows the empty placeholder until the record request returns.
            this.listView.noneData();

            this.btnEdit.initStyle(ButtonType.raduis32_fill);
            this.btnOperate.initStyle(ButtonType.raduis32_fill);
            btnEdit.Click += btn_click;
            btnOperate.Click += btn_click;

            // Status picks the buttons. 1 allows edit and cancel unless the item is a gift or
            // already taken. 4 allows only expired withdrawal. 2 and 3 hide the button row. Any
            // other status keeps the designer layout: both buttons visible and the label "取消寄存".
            switch (data.Status)
            {
                case SaveItemData.STATUS_SAVING:
                    if (data.IsGift == 1 || data.IsTake == 1)
                    {
                        this.tpOperate.Visible = false;
                        btnEdit.Visible = false;
                        btnOperate.Visible = false;
                    }
                    else
                    {
                        this.tpOperate.Visible = true;                        
                        btnOperate.Text = "取消寄存";
                        btnEdit.Visible = true;
                        btnOperate.Visible = true;
                    }
                    break;
                case SaveItemData.STATUS_CANCEL:
                    this.tpOperate.Visible = false;
                    btnEdit.Visible = false;
                    btnOperate.Visible = false;
                    break;
                case SaveItemData.STATUS_OVER:
                    tpOperate.Visible = true;
                    btnEdit.Visible = false;
                    btnOperate.Visible = true;
                    btnOperate.Text = "过期提取";
                    break;
                case SaveItemData.STATUS_TAKE:
                    this.tpOperate.Visible = false;
                    btnEdit.Visible = false;
                    btnOperate.Visible = false;
                    break;
            }

            // Runs after the buttons are set up, since it adds the item's rows and photos to fl
            // and starts the first record load.
            this.InitUI();
        }

        protected override void InitUI()
        {
            base.InitUI();
            this.lbProduct.Text = this.data.ProductName;
            // The first row shows quantity plus unit beside the status text and uses the bold
            // header style.
            primaryAddText(this.data.ProductNum + this.data.Unit, this.data.StatusText, true);
            primaryAddText("分类：", this.data.ProductCategoryName);
            primaryAddText("仓库：", this.data.Warehouse);
            primaryAddText("门店：", this.data.ShopName);
            primaryAddText("包厢号：", this.data.BoxName);
            primaryAddText("会员：", this.data.MemberNickname);
            primaryAddText("手机号码：", this.data.Cellphone);
            primaryAddText("寄存时间：", this.data.DepositTime);
            primaryAddText("过期时间：", this.data.ExpiredTime);
            primaryAddText("备注：", this.data.Remark);
            primaryAddText("操作员：", this.data.MerchantUserName);

            // Adds one 80×75 thumbnail per image, loaded asynchronously from its path. Each loop
            // pass has its own imgData, so every click handler opens its own picture in
            // ImageDialog.
            foreach (ImageData imgData in this.data.ImgList)
            {
                DeletePictureBox img = new DeletePictureBox();
                img.CloseVisible = false;
                img.Size = new Size(80, 75);
                img.Margin = new Padding(3, 3, 5, 3);
                img.LoadAsync(imgData.ImagePath);
                img.Click += (o, arg) => { new ImageDialog(imgData.ImagePath).Show(); };
                this.fl.Controls.Add(img);
                // Each picture box is disposed when the dialog closes, together with the dialog's
                // other controls.
                FormClosed += (o, arg) => { img.Dispose(); };
            }
            // Called once, after all label rows and thumbnails have been added to fl.
            this.fl.refreshScroll();

            // The callback is static, so it must be removed on close. Otherwise a closed dialog
            // would stay referenced and still reload when a record is cancelled elsewhere.
            SaveDetailAdapter.cancelCallback += loadRecord;
            FormClosed += (o, arg) => { SaveDetailAdapter.cancelCallback -= loadRecord; };
            loadRecord();
        }

        /// <summary>
        /// Called once from InitUI and again each time the adapter raises cancelCallback. Each call
        /// asks the server for the records of data.Id and hands the reply's RecordList to
        /// listSource.
        /// </summary>
        private void loadRecord()
        {
            HttpAction.orderProductDetail(this.data.Id, result =>
            {
                // The adapter's unit is static and shared, so it is set before the rows are bound.
                // That way the rows render with this item's unit.
                SaveDetailAdapter.unit = this.data.Unit;
                listSource.setDataList(result.RecordList);
                // Runs again after the list is filled, so key handling also covers the controls
                // created for the new rows.
                addPressEvent(Controls);
            });
            // Runs right away, before the reply arrives, so keys work on the existing controls
            // while the request is pending.
            addPressEvent(Controls);
        }

        /// <summary>
        /// Adds one row to fl: a 75×25 grey title label followed by a right-aligned value label.
        /// Together they span fl.Width - 30, which is 75 + 148 = 223 of 253 px with the designer
        /// width. Setting isHeader restyles the row after both labels have been added.
        /// </summary>
        private void primaryAddText(string title, string value, bool isHeader = false)
        {
            Label lbTitle = new Label();
            lbTitle.Text = title;
            lbTitle.Font = MxFont.Default.font_10px;
            lbTitle.ForeColor = MxColor.Default.text_2;
            lbTitle.TextAlign = ContentAlignment.MiddleLeft;
            lbTitle.Margin = new Padding(0);
            lbTitle.Size = new Size(75, 25);
            this.fl.Controls.Add(lbTitle);

            Label lbValue = new Label();
            lbValue.Text = value;
            lbValue.Margin = new Padding(0);
            lbValue.Font = MxFont.Default.font_10px;
            lbValue.ForeColor = MxColor.Default.text_1;
            lbValue.TextAlign = ContentAlignment.MiddleRight;
            // The value column takes what is left of the panel. With the designer width that is
            // 253 - 75 - 30 = 148 px.
            lbValue.MinimumSize = new Size(fl.Width - lbTitle.Width - 30, 25);
            // A maximum height of 0 leaves the height unbounded. With AutoSize on, long values
            // wrap onto more lines instead of being cut off.
            lbValue.MaximumSize = new Size(fl.Width - lbTitle.Width - 30, 0);
            lbValue.AutoSize = true;
            this.fl.Controls.Add(lbValue);
            // The header row gets a bold title, a 10 px bottom gap and a 30 px high value.
            if (isHeader)
            {
                lbTitle.Font = MxFont.Default.font_10px_bold;
                lbTitle.ForeColor = MxColor.Default.text_1;
                lbTitle.Margin = new Padding(0, 0, 0, 10);
                lbValue.Size = new Size(fl.Width - lbTitle.Width - 30, 30);
                lbValue.Font = MxFont.Default.font_10px_bold;
            }
        }

        /// <summary>
        /// Shared Click handler for both buttons. It branches on sender, so any new button also
        /// needs its own branch here.
        /// </summary>
        void btn_click(object sender, EventArgs e)
        {
            if (sender == btnEdit)
            {
                // Checks the "deposit_order_product_edit" permission on the server. If the check
                // fails, nothing happens and the dialog stays open.
                HttpAction.verifyUserPermission("deposit_order_product_edit", isPass =>
                {
                    if (isPass)
                    {
                        // The edit dialog opens from FormClosed, so it appears only after this
                        // dialog has closed.
                        FormClosed += (o, arg) => { new AddSaveProductDialog(data).Show(); };
                        Close();
                    }
                }
                );
            }
            else if (sender == btnOperate)
            {
                // Status is read again here so that the action matches the label the constructor
                // gave btnOperate. Status 1 cancels the deposit and status 4 withdraws the expired
                // item. Any other status does nothing.
                switch (data.Status)
                {
                    case SaveItemData.STATUS_SAVING:
                        // Returns without asking only when the item is both a gift and already
                        // taken.
                        if (data.IsGift == 1 && data.IsTake == 1)
                        {
                            return;
                        }
                        DialogManage.getInstance().showConfirmDialog("是否确定取消寄存？",
                            isOk =>
                            {
                                if (isOk)
                                {
                                    // The dialog closes only when the cancel request succeeds. On
                                    // failure it stays open with the button still available.
                                    HttpAction.getInstance().cancelSaveItem(data.Id, () => { Close(); });
                                }
                            });
                        break;
                    case SaveItemData.STATUS_OVER:
                        {
                            DialogManage.getInstance().showConfirmDialog("是否确定过期提取？",
                            isOk =>
                            {
                                if (isOk)
                                {
                                    // Same flow as cancelling: confirm first, send the item Id,
                                    // then close only from the success callback.
                                    HttpAction.getInstance().orderExpireTakeAll(data.Id, () => { Close(); });
                                }
                            });
                        }
                        break;
                }
            }
            
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on explicit disposal. The
            // runtime thumbnails are disposed through their FormClosed handlers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fl = new CashierNew.application.view.widget.ScrollFlowlayoutPanel();
            this.lbProduct = new System.Windows.Forms.Label();
            this.lbRecord = new System.Windows.Forms.Label();
            this.tpOperate = new System.Windows.Forms.TableLayoutPanel();
            this.btnEdit = new CashierNew.application.view.widget.MxButton();
            this.btnOperate = new CashierNew.application.view.widget.MxButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.fl.SuspendLayout();
            this.tpOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.84946F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.15054F));
            this.tableLayoutPanel1.Controls.Add(this.fl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbRecord, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tpOperate, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(542, 432);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // fl
            // 
            this.fl.AutoScroll = true;
            this.fl.Controls.Add(this.lbProduct);
            this.fl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fl.Location = new System.Drawing.Point(3, 3);
            this.fl.Name = "fl";
            this.fl.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.fl, 3);
            this.fl.Size = new System.Drawing.Size(253, 426);
            this.fl.TabIndex = 0;
            // 
            // lbProduct
            // 
            this.lbProduct.Location = new System.Drawing.Point(13, 0);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(192, 41);
            this.lbProduct.TabIndex = 0;
            this.lbProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRecord
            // 
            this.lbRecord.AutoSize = true;
            this.lbRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRecord.Location = new System.Drawing.Point(262, 0);
            this.lbRecord.Name = "lbRecord";
            this.lbRecord.Padding = new System.Windows.Forms.Padding(10);
            this.lbRecord.Size = new System.Drawing.Size(277, 32);
            this.lbRecord.TabIndex = 1;
            this.lbRecord.Text = "操作记录";
            this.lbRecord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpOperate
            // 
            this.tpOperate.ColumnCount = 2;
            this.tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpOperate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpOperate.Controls.Add(this.btnEdit, 0, 0);
            this.tpOperate.Controls.Add(this.btnOperate, 1, 0);
            this.tpOperate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpOperate.Location = new System.Drawing.Point(259, 382);
            this.tpOperate.Margin = new System.Windows.Forms.Padding(0);
            this.tpOperate.Name = "tpOperate";
            this.tpOperate.RowCount = 1;
            this.tpOperate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpOperate.Size = new System.Drawing.Size(283, 50);
            this.tpOperate.TabIndex = 2;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnEdit.DownBack = null;
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnEdit.IsDrawGlass = false;
            this.btnEdit.IsLimit = false;
            this.btnEdit.Location = new System.Drawing.Point(38, 9);
            this.btnEdit.MouseBack = null;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormlBack = null;
            this.btnEdit.PressForeColor = System.Drawing.Color.Empty;
            this.btnEdit.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnEdit.Selectable = true;
            this.btnEdit.Size = new System.Drawing.Size(100, 32);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "编辑";
            this.btnEdit.UseVisualStyleBackColor = false;
            // 
            // btnOperate
            // 
            this.btnOperate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOperate.BackColor = System.Drawing.Color.Transparent;
            this.btnOperate.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnOperate.DownBack = null;
            this.btnOperate.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnOperate.IsDrawGlass = false;
            this.btnOperate.IsLimit = false;
            this.btnOperate.Location = new System.Drawing.Point(144, 9);
            this.btnOperate.MouseBack = null;
            this.btnOperate.Name = "btnOperate";
            this.btnOperate.NormlBack = null;
            this.btnOperate.PressForeColor = System.Drawing.Color.Empty;
            this.btnOperate.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnOperate.Selectable = true;
            this.btnOperate.Size = new System.Drawing.Size(100, 32);
            this.btnOperate.TabIndex = 1;
            this.btnOperate.Text = "取消寄存";
            this.btnOperate.UseVisualStyleBackColor = false;
            // 
            // SaveDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 470);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SaveDetailDialog";
            this.Text = "寄存详情";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.fl.ResumeLayout(false);
            this.tpOperate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
