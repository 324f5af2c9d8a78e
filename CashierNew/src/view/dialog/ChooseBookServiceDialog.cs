using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// Picks a reservation service: the categories on the left, the bookable products of the ticked
    /// one (15 a page, filtered by the search text) on the right. A click on a product hands it to
    /// callBack and closes the dialog.
    /// </summary>
    public partial class ChooseBookServiceDialog : BaseDialog
    {
        private Action<ReserveProductData> callBack;
        /// <summary>
        /// The last requested page, 1-based. It is set before each request so initProduct knows
        /// whether to clear or append.
        /// </summary>
        private int index = 1;

        public ChooseBookServiceDialog(Action<ReserveProductData> callBack)
        {
            this.callBack = callBack;
            InitializeComponent();
            InitUI();
            HttpAction.reserveCategoryList(initCategory);
        }

        protected override void InitUI()
        {
            etSearch.centerToVertical(5, 5);
            btnSearch.initStyle(ButtonType.raduis32_fill);
            flCate.BackColor = MxColor.Default.line_under;
            base.InitUI();
        }

        private void initCategory(ReserveCategoryData[] cateList)
        {
            if (IsDisposed)
            {
                return;
            }
            // A null category list is treated as empty.
            foreach (ReserveCategoryData cate in cateList ?? new ReserveCategoryData[0])
            {
                MxRadioButton rb = new MxRadioButton();
                rb.Text = cate.CategoryName;
                rb.Tag = cate.Id;
                // Minus 10 matches the panel's padding of 5 on each side.
                rb.Size = new Size(flCate.Width - 10, 36);
                // Fires on both check and uncheck; only the newly ticked button reloads, so each
                // switch sends one request.
                rb.CheckedChanged += (s, e) =>
                {
                    if (rb.Checked)
                    {
                        loadProduct(1);
                    }
                };
                flCate.Controls.Add(rb);
            }
            addPressEvent(Controls);
            if (flCate.Controls.Count > 0)
            {
                ((RadioButton)flCate.Controls[0]).Checked = true;
            }
            else
            {
                // With no categories, products still load once, using category id 0.
                loadProduct(1);
            }
        }

        /// <summary>
        /// The ticked category's id, 0 with none.
        /// </summary>
        private long getCategoryId()
        {
            foreach (Control rb in flCate.Controls)
            {
                if (((RadioButton)rb).Checked)
                {
                    // The cast needs Tag to hold a boxed long; unboxing any other type throws
                    // InvalidCastException.
                    return (long)rb.Tag;
                }
            }
            return 0;
        }

        private void loadProduct(int index)
        {
            this.index = index;
            // Sends the trimmed search text together with the category and page.
            HttpAction.reserveProductList(getCategoryId(), etSearch.Text.Trim(), index, initProduct);
        }

        private void initProduct(QueryResult<ReserveProductData> result)
        {
            if (IsDisposed)
            {
                return;
            }
            flProduct.SuspendLayout();
            // Page 1 replaces the list; later pages append to it.
            if (index == 1)
            {
                flProduct.Controls.Clear();
            }
            // Taken out and re-added below, so the 加载更多 button always stays last.
            flProduct.Controls.Remove(btnMore);
            foreach (ReserveProductData product in result.List ?? new System.Collections.Generic.List<ReserveProductData>())
            {
                Button btn = newButton(string.Format("{0}\n{1}分钟  ￥{2}", product.ReserveName, product.Duration, DecimalUtil.decimal2String(product.Price)));
                btn.Click += (s, e) =>
                {
                    // The callback runs before Close, while the dialog still exists.
                    callBack?.Invoke(product);
                    Close();
                };
                flProduct.Controls.Add(btn);
            }
            // With btnMore removed, Count is the number of product buttons: 15 of 40 shows the
            // button, 40 of 40 hides it.
            if (flProduct.Controls.Count < result.TotalCount)
            {
                flProduct.Controls.Add(btnMore);
            }
            flProduct.ResumeLayout();
            flProduct.refreshScroll();
            addPressEvent(Controls);
        }

        private Button newButton(string text)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Size = new Size(flProduct.Width - 30, 50);
            btn.Font = MxFont.Default.font_10px;
            btn.TextAlign = ContentAlignment.MiddleLeft;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderColor = MxColor.Default.line_2px;
            btn.Cursor = Cursors.Hand;
            return btn;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // The next page after the last requested one.
            loadProduct(index + 1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always restarts at page 1.
            loadProduct(1);
        }

        protected override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            if (keycode == Keys.Return)
            {
                // Enter runs a search from page 1.
                btnSearch.PerformClick();
            }
        }
    }
}
