using CashierNew.application.model.data;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    /// <summary>
    /// Widgets on their own, each in a form shown on the UI thread.
    /// </summary>
    public class WidgetTests
    {
        /// <summary>
        /// Shown in a new form so the control is created and visible as it is in the program. The
        /// form is never closed.
        /// </summary>
        private static T shown<T>(T control) where T : Control
        {
            Form form = new Form();
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        [Fact]
        public void EditTextHonoursItsInputType()
        {
            Ui.run(() =>
            {
                EditText number = shown(new EditText { InputType = EditText.InputTypeEnum.Number });
                List<string> heard = new List<string>();
                number.TextChangeListener = text => heard.Add(text);
                // Number drops the a. The listener hears the text as it stands after each change.
                Ui.type(number.TextBox, "1a2");
                Assert.Equal("12", number.Text);
                Assert.Equal("12", heard[heard.Count - 1]);

                EditText amount = shown(new EditText { InputType = EditText.InputTypeEnum.Decimal });
                // A second point, letters and a third decimal are refused. 12.3.45x6 gives 12.34.
                Ui.type(amount.TextBox, "12.3.45x6");
                Assert.Equal("12.34", amount.Text);
            });
        }

        [Fact]
        public void KeyBoardTypesIntoItsTargetAndChecksOut()
        {
            Ui.run(() =>
            {
                KeyBoard keyBoard = shown(new KeyBoard());
                EditText amount = shown(new EditText { InputType = EditText.InputTypeEnum.Decimal });
                bool checkedOut = false;
                keyBoard.setClickListener(delegate { checkedOut = true; }, delegate { });
                keyBoard.TargetEditext = amount;
                // The keys give 1, 00, a point, 5, a second point that is refused, 7, then 9,
                // which is refused past two decimals. The result is 100.57.
                foreach (string key in new[] { "btn1", "btn00", "btnPoint", "btn5", "btnPoint", "btn7", "btn9" })
                {
                    Ui.find<MxButton>(keyBoard, key).PerformClick();
                }
                Assert.Equal("100.57", amount.Text);
                // Removes the last character only.
                Ui.find<MxButton>(keyBoard, "btnDelete").PerformClick();
                Assert.Equal("100.5", amount.Text);
                // Checkout calls the first listener given to setClickListener.
                keyBoard.btnCheckout.PerformClick();
                Assert.True(checkedOut);
                keyBoard.clearText();
                Assert.Equal("", amount.Text);
            });
        }

        [Fact]
        public void TabGroupKeepsOneTabChecked()
        {
            Ui.run(() =>
            {
                TabButton first = shown(new TabButton()), second = shown(new TabButton());
                TabGroup group = new TabGroup().Add(first).Add(second);
                List<object> checkedTabs = new List<object>();
                group.onCheckListener = tab => checkedTabs.Add(tab);
                // Clicking the second tab unchecks the first, so only one tab stays checked.
                first.performClick();
                second.performClick();
                Assert.False(first.Checked);
                Assert.True(second.Checked);
                Assert.Equal(new object[] { first, second }, checkedTabs);
            });
        }

        [Fact]
        public void DataGridSelectsTheClickedCell()
        {
            Ui.run(() =>
            {
                MxDataGridView grid = shown(new MxDataGridView { ColumnCount = 2 });
                int selected = 0;
                grid.selectItem += delegate { selected++; };
                grid.DataGridViewItem = new GiftCardAdapter();
                List<MemberCouponsData> coupons = new List<MemberCouponsData> { new MemberCouponsData { Title = "满100减20" }, new MemberCouponsData { Title = "8.8折" } };
                grid.DataSource = coupons;
                Assert.Equal(2, grid.Count());
                // Clicks the second cell, so the second coupon is expected.
                Ui.click(grid.getTotalData()[1]);
                Assert.Same(coupons[1], grid.getSelectData());
                Assert.Equal(1, selected);
                // Index 5 is past the two items, which leaves nothing selected.
                grid.setSelectIndex(5);
                Assert.Null(grid.getSelectData());
            });
        }
    }
}
