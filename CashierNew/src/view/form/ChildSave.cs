using CashierNew.application.app.attribute;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form
{
    /// <summary>
    /// 寄存:按状态和会员手机号分页查询寄存商品(点一行打开 SaveDetailDialog),新增寄存(仓库、分类、
    /// 商品、数量、过期时间、包厢号、备注)后由 SaveResultDialog 等顾客扫码确认;提取页签打开 ChildGet
    /// </summary>
    public partial class ChildSave : BaseForm
    {
        public const int QUERY_SAVE_ITEM = 1;
        public const int REFRESH = 2;

        private int status = SaveItemData.STATUS_ALL;
        private int index = 1;
        private int totalCount;
        private bool isLoading;
        private TabGroup pageGroup;
        private TabGroup statusGroup;
        private ListSource<SaveItemData> source = new ListSource<SaveItemData>();
        private List<ProductData> products = new List<ProductData>();

        public ChildSave()
        {
            InitializeComponent();
            initUI();
        }

        protected override void initUI()
        {
            pageGroup = new TabGroup();
            pageGroup.Add(tabSave).Add(tabGet);
            pageGroup.onCheckListener = delegate (object tab)
            {
                if (tab == tabGet)
                {
                    MxUiManage.getInstance().showChildForm<FormChild, ChildGet>();
                }
            };
            statusGroup = new TabGroup();
            statusGroup.Add(tabAll).Add(tabSaving).Add(tabTake).Add(tabCancel).Add(tabOver);
            statusGroup.onCheckListener = delegate (object tab)
            {
                status = (int)((Control)tab).Tag;
                query(1);
            };
            btnSearch.initStyle(ButtonType.raduis32_fill);
            btnConfirm.initStyle(ButtonType.raduis32_fill);
            new UiParams<MxButton>().Add(btnAdd).Add(btnAddProduct).Add(btnBack).updateUI(button => button.initStyle(ButtonType.raduis32_line_them));
            new UiParams<EditText>().Add(etSearch).Add(etPhone).Add(etNum).Add(etBox).Add(etRemark).updateUI(et => et.centerToVertical(5, 5));
            headPanel.BackColor = MxColor.Default.line_under;
            string[] titles = { "序号", "商品", "数量", "会员", "手机号", "寄存时间", "过期时间", "状态" };
            for (int i = 0; i < titles.Length; i++)
            {
                headPanel.Controls.Add(new Label { Text = titles[i], Dock = DockStyle.Fill, Font = MxFont.Default.font_10px, ForeColor = MxColor.Default.text_2, TextAlign = ContentAlignment.MiddleCenter }, i, 0);
            }
            listView.setAdapter(new SaveItemAdapter());
            listView.NoneImg = Resources.pic_list_no_date;
            listView.NoneString = "暂无寄存记录";
            listView.setSource(source);
            listView.selectItem = openDetail;
            listView.Scroll += (sender, e) => { if (e.Type == ScrollEventType.EndScroll) loadMore(); };
            listView.MouseWheel += (sender, e) => { if (e.Delta < 0) loadMore(); };
            base.initUI();
        }

        /// <summary>
        /// Each visit keeps the status and search word and loads page 1 again; an open new-deposit
        /// form stays as it was.
        /// </summary>
        protected override void initData()
        {
            base.initData();
            tabSave.Check = true;
            tabGet.Check = false;
            foreach (TabButtonStatus tab in statusGroup.TabList)
            {
                tab.Check = (int)tab.Tag == status;
            }
            query(1);
        }

        private void query(int index)
        {
            isLoading = true;
            HttpAction.querySaveItem(status, index, etSearch.Text.Trim());
        }

        private void loadMore()
        {
            if (isLoading || !listView.VerticalScroll.Visible || listView.ClientSize.Height - listView.AutoScrollPosition.Y < listView.DisplayRectangle.Height)
            {
                return;
            }
            if (source.getDataList().Count < totalCount)
            {
                query(index + 1);
            }
        }

        /// <summary>
        /// Page 1 replaces the items, a later page is appended.
        /// </summary>
        [Action(action = QUERY_SAVE_ITEM)]
        public void loadSaveItem(QueryResult<SaveItemData> result)
        {
            isLoading = false;
            if (result == null)
            {
                return;
            }
            List<SaveItemData> list = result.List ?? new List<SaveItemData>();
            index = Math.Max(1, result.Index);
            totalCount = result.TotalCount;
            if (index == 1)
            {
                source.setDataList(list);
            }
            else
            {
                source.addDataList(list);
            }
        }

        /// <summary>
        /// An item was added, confirmed, changed, cancelled or taken out: page 1 loads again.
        /// </summary>
        [Action(action = REFRESH)]
        public void refresh()
        {
            query(1);
        }

        private void openDetail()
        {
            SaveItemData item = (SaveItemData)listView.getSelectData();
            listView.clearSelectIndex();
            if (item == null)
            {
                return;
            }
            // SaveDetailDialog shows every photo of ImgList, which the server may leave out.
            if (item.ImgList == null)
            {
                item.ImgList = new List<ImageData>();
            }
            new SaveDetailDialog(item).Show();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            query(1);
        }

        /// <summary>
        /// Opens an empty new-deposit form; the expiry defaults to the end of the day DefaultDepositDay
        /// days from today.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            etPhone.Text = "";
            etNum.Text = "1";
            etBox.Text = "";
            etRemark.Text = "";
            products.Clear();
            showProducts();
            int days = CashierPool.loginResult?.DepositInfo?.DefaultDepositDay ?? 0;
            dpExpired.Value = DateTime.Now.Date.AddDays(Math.Max(0, days) + 1).AddSeconds(-1);
            tpList.Visible = false;
            tpAdd.Visible = true;
            HttpAction.querySaveWarehouseList(result => fillCombobox(cbWarehouse, result.Warehouse));
            HttpAction.querySaveCategoryList(result => fillCombobox(cbCategory, result.Catelist));
            etPhone.requestFocus();
        }

        private void fillCombobox(ComboBox combobox, IList items)
        {
            if (IsDisposed)
            {
                return;
            }
            combobox.Items.Clear();
            if (items != null)
            {
                foreach (object item in items)
                {
                    combobox.Items.Add(item);
                }
            }
            if (combobox.Items.Count > 0)
            {
                combobox.SelectedIndex = 0;
            }
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbProduct.Items.Clear();
            SaveCategoryData category = cbCategory.SelectedItem as SaveCategoryData;
            if (category != null)
            {
                HttpAction.querySaveProductList(category.Id, result => fillCombobox(cbProduct, result.ProductList));
            }
        }

        /// <summary>
        /// Adding a product already chosen raises its quantity instead of adding a second line.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            ProductData product = cbProduct.SelectedItem as ProductData;
            int num;
            if (product == null)
            {
                DialogManage.getInstance().showToast("请选择寄存商品");
                return;
            }
            if (!int.TryParse(etNum.Text, out num) || num <= 0)
            {
                DialogManage.getInstance().showToast("请输入寄存数量");
                return;
            }
            ProductData chosen = products.Find(p => p.ProductId == product.ProductId && p.Id == product.Id);
            if (chosen == null)
            {
                chosen = new ProductData { Id = product.Id, ProductId = product.ProductId, ProductName = product.ProductName, Specs = product.Specs, Unit = product.Unit, Sort = product.Sort };
                products.Add(chosen);
            }
            chosen.Num += num;
            showProducts();
        }

        private void lbxProduct_DoubleClick(object sender, EventArgs e)
        {
            if (lbxProduct.SelectedIndex >= 0)
            {
                products.RemoveAt(lbxProduct.SelectedIndex);
                showProducts();
            }
        }

        private void showProducts()
        {
            lbxProduct.Items.Clear();
            foreach (ProductData product in products)
            {
                lbxProduct.Items.Add(string.Format("{0} {1}  × {2}{3}", product.ProductName, product.Specs, product.Num, product.Unit));
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string phone = etPhone.Text.Trim();
            WarehouseData warehouse = cbWarehouse.SelectedItem as WarehouseData;
            if (!RegularUtil.isMobileNum(phone))
            {
                DialogManage.getInstance().showToast("请输入正确的手机号码");
            }
            else if (warehouse == null)
            {
                DialogManage.getInstance().showToast("请选择仓库");
            }
            else if (products.Count == 0)
            {
                DialogManage.getInstance().showToast("请添加寄存商品");
            }
            else
            {
                HttpAction.getInstance().saveItemAdd(phone, warehouse.Id, dpExpired.Text, etRemark.Text.Trim(), etBox.Text.Trim(), new List<ProductData>(products), null, delegate (AddSaveItemResult result)
                {
                    new SaveResultDialog(result).Show();
                    showList();
                });
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            showList();
        }

        private void showList()
        {
            tpAdd.Visible = false;
            tpList.Visible = true;
        }

        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return && tpList.Visible)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Going back from the new-deposit form leads to the list; from the list the page closes.
        /// </summary>
        public override void close()
        {
            if (tpAdd.Visible)
            {
                showList();
                return;
            }
            base.close();
        }

        /// <summary>
        /// One deposit item of the list; a click on the row opens its detail (listView.selectItem).
        /// The status shows 即将过期 in red while ExpiredRemind is set.
        /// </summary>
        private class SaveItemAdapter : TableLayoutPanel, AdapterInterface<SaveItemData>
        {
            private static readonly float[] WIDTHS = { 6, 20, 8, 12, 13, 16, 16, 9 };
            private int index;

            public SaveItemAdapter()
            {
                Margin = new Padding(0);
                Height = 54;
                Cursor = Cursors.Hand;
                RowCount = 1;
                RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                ColumnCount = WIDTHS.Length;
                foreach (float width in WIDTHS)
                {
                    ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
                }
            }

            public Control onBindViewHolder(MxListView<SaveItemData> list, object value, int index, int itemType)
            {
                SaveItemData data = (SaveItemData)value;
                this.index = index;
                setDefaultBackColor();
                string[] texts = { (index + 1).ToString(), data.ProductName, data.ProductNum + data.Unit, data.MemberNickname, data.MemberCellphone,
                    data.DepositTime, data.ExpiredTime, data.ExpiredRemind ? "即将过期" : data.StatusText };
                SuspendLayout();
                Controls.Clear();
                for (int i = 0; i < texts.Length; i++)
                {
                    Label label = new Label { Text = texts[i], Dock = DockStyle.Fill, Margin = new Padding(0), Font = MxFont.Default.font_10px, TextAlign = ContentAlignment.MiddleCenter };
                    label.ForeColor = i == texts.Length - 1 && data.ExpiredRemind ? MxColor.Default.text_red : MxColor.Default.text_1;
                    Controls.Add(label, i, 0);
                }
                ResumeLayout(false);
                return this;
            }

            public void setSelect(bool isSelect)
            {
            }

            public void setDefaultBackColor()
            {
                BackColor = index % 2 == 0 ? MxColor.Default.color_white : MxColor.Default.line_under;
            }

            public bool isDefaultBackColor()
            {
                return true;
            }
        }
    }
}
