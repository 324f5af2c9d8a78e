/*
 * Builds an editor for the order print template: it loads the print settings, shows each visible
 * text entry as a clickable label, and lets the user pick one entry at a time to change its font
 * size and show or hide state. The selected entry is held in currLabel and currPrintData, which
 * the click handlers, the arrow-key navigation and the font and radio handlers all read and write.
 * Edits go straight into the PrintData objects of the loaded settings, and btnSave_Click also
 * writes the hide-price and blank-line choices before saving the whole setting and closing the
 * dialog.
 */
using Device.print;
using CashierNew.application.model;
using CashierNew.Properties;
using CashierNew.application.app.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CashierNew.application.app.manage;
using CashierNew.application.model.data;
using CashierNew.application.view.form;
using CashierNew.application.view.widget;

namespace CashierNew.application.view.dialog
{
    public partial class TemplateOrderDialog : BaseDialog
    {
        /// <summary>
        /// The PrintData of the selected label. Set by showData to the first changeable entry, then
        /// by each label click.
        /// </summary>
        PrintData currPrintData = null;
        /// <summary>
        /// Maps every shown label to its PrintData so that clicks and arrow keys can find an
        /// entry's data and recolour the other labels.
        /// </summary>
        Dictionary<ClickLabel, PrintData> labelData = new Dictionary<ClickLabel, PrintData>();
        /// <summary>
        /// The label paired with currPrintData. It gets the red text colour and is re-rendered when
        /// the font changes.
        /// </summary>
        ClickLabel currLabel;

        /// <summary>
        /// Labels in the order they were added to flPanel. Arrow-key navigation walks this list by
        /// index.
        /// </summary>
        List<ClickLabel> listLabel = new List<ClickLabel>();

        /// <summary>
        /// Print settings loaded in addText. btnSave_Click saves this same object, so edits made to
        /// its PrintData entries are saved with it.
        /// </summary>
        SettingPrint setting;

        public TemplateOrderDialog()
        {
            InitializeComponent();
            // Forces the width to 450 and keeps the height set by the designer.
            this.Size = new System.Drawing.Size(450, this.Height);

            cbFont.Items.Add("小号");
            cbFont.Items.Add("中号");
            cbFont.Items.Add("大号");

            // Fills items "1行" to "10行". Item index i stands for i + 1 blank lines, so
            // FeedPaperCount 3 maps to index 2.
            for (int i = 0; i < 10; i++)
            {
                cbSpace.Items.Add((i + 1) + "行");
            }

            new UiParams<Label>().Add(lbSpace).Add(lbFont).Add(lbShow).updateUI((lb) =>
            {
                lb.Font = MxFont.Default.font_10px;
                lb.ForeColor = MxColor.Default.text_2;
            });
            new UiParams<MxRadioButton>().Add(rbHide).Add(rbShow).updateUI((rb) =>
            {
                rb.Font = MxFont.Default.font_10px;
                rb.ForeColor = MxColor.Default.text_1;
            });
            new UiParams<MxCombobox>().Add(cbFont).Add(cbSpace).updateUI((cb) =>
            {
                cb.Font = MxFont.Default.font_10px;
                cb.ForeColor = MxColor.Default.text_1;
            });

            cbHidePrice.Font = MxFont.Default.font_10px;
            cbHidePrice.ForeColor = MxColor.Default.text_1;

            btnSave.initStyle(ButtonType.raduis32_fill);

            // addText must run before the code below, because it sets setting, currLabel and
            // currPrintData, which the later lines read.
            addText();

            flPanel.refreshScroll();

            // Copies the radio state into the selected entry. rbHide needs no handler of its own,
            // because the two radio buttons share a container and checking one unchecks the other.
            rbShow.CheckedChanged += (sender, e) =>
            {
                if (currPrintData != null)
                    currPrintData.IsPrint = rbShow.Checked;
            };
            cbFont.SelectedIndexChanged += (sender, e) =>
            {
                if (currPrintData != null)
                {
                    // Index 0, 1 and 2 map to the small, medium and large printer fonts. The
                    // label's screen font is changed to match, so the preview width follows the
                    // printed size.
                    switch (cbFont.SelectedIndex)
                    {
                        case 0:
                            currPrintData.Font = Device.print.Font.font_4_8;
                            currLabel.Font = MxFont.Default.font_10px;
                            break;
                        case 1:
                            currPrintData.Font = Device.print.Font.font_6_12;
                            currLabel.Font = MxFont.Default.font_12px;
                            break;
                        case 2:
                            currPrintData.Font = Device.print.Font.font_8_16;
                            currLabel.Font = MxFont.Default.font_16px;
                            break;
                    }
                    // A larger font makes the text wider, so an AlignBetween entry is padded
                    // again. Spaces are added between Text and TemText until the measured width
                    // reaches the label width minus 5, which pushes TemText to the right edge.
                    if (currPrintData.Align == Align.AlignBetween)
                    {
                        bool isPadding = true;
                        string padding = " ";
                        string paddedText = string.Empty;
                        while (isPadding)
                        {
                            paddedText = currPrintData.Text + padding + currPrintData.TemText;
                            if (TextRenderer.MeasureText(paddedText, currLabel.Font).Width >= (currLabel.Width - 5))
                            {
                                isPadding = false;
                            }
                            else
                            {
                                padding += " ";
                            }
                        }
                        currLabel.Text = paddedText
                            ;
                    }
                }
            };

            // Marks the initial selection in red, the same way a click does.
            currLabel.ForeColor = MxColor.Default.text_red;

            // The combo index is the font enum value minus one, the inverse of the switch above.
            // This runs after the handlers are attached and changes the index from -1, so the font
            // handler fires once and applies the font and padding to currLabel.
            cbFont.SelectedIndex = (int)currPrintData.Font - 1;
            // Setting these fires the CheckedChanged handler, which writes the same IsPrint value
            // back to the entry.
            rbShow.Checked = currPrintData.IsPrint;
            rbHide.Checked = !currPrintData.IsPrint;

            InitUI();

            cbHidePrice.Visible = MxConfig.Default.APPID.Equals("YOUR_APP_ID");

            // The bottom blank-line count is kept in the template entry keyed "space". Subtracting
            // one turns the count into a combo index.
            cbSpace.SelectedIndex = setting.TemplateSetting.OrderTemplate["space"].FeedPaperCount - 1;
        }

        public void addText()
        {
            // Loads the settings and builds every label in flPanel, in template order.
            setting = CashierConfig.getPrintSetting();
            // The checkbox means hide, so it is the inverse of IsPrintOrderPrice.
            cbHidePrice.Checked = !setting.TemplateSetting.IsPrintOrderPrice;
            foreach (var orderData in setting.TemplateSetting.OrderTemplate.Values)
            {
                showData(orderData);
            }

            // This footer label is not added to labelData or listLabel, so it can't be selected or
            // reached with the arrow keys.
            var lb = new ClickLabel();
            lb.Text = "底部打印空白行";
            lb.ForeColor = MxColor.Default.text_2;
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb.BackColor = MxColor.Default.line_under;
            lb.Size = new System.Drawing.Size(flPanel.Width - 25, 25);
            flPanel.Controls.Add(lb);
        }

        /// <summary>
        /// Creates a preview label for a PrintText entry marked IsTemShow. A PrintTemplate entry is
        /// not shown itself: its children are walked recursively in order, which flattens nested
        /// templates into one list. Entries of any other kind, and text entries that are not
        /// IsTemShow, are skipped.
        /// </summary>
        private void showData(PrintData data)
        {
            if (data.Type == PrintDataType.PrintText && data.IsTemShow)
            {
                var label = new ClickLabel();
                label.Text = data.Text + data.TemText;
                // Entries that print use the normal text colour, and hidden entries use text_edit.
                label.ForeColor = data.IsPrint ? MxColor.Default.text_1 : MxColor.Default.text_edit;
                label.Size = new System.Drawing.Size(flPanel.Width - 25, 25);
                switch (data.Font)
                {
                    case Device.print.Font.font_4_8:
                        label.Font = MxFont.Default.font_10px;
                        break;
                    case Device.print.Font.font_6_12:
                        label.Font = MxFont.Default.font_12px;
                        break;
                    case Device.print.Font.font_8_16:
                        label.Font = MxFont.Default.font_16px;
                        break;

                }
                switch (data.Align)
                {
                    case Align.AlignLeft:
                        label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        break;
                    case Align.AlignCenter:
                        label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // A centred entry containing "-----" is rebuilt from data.Text alone. One
                        // dash is added to each side per loop pass until the width reaches the
                        // label width minus 10, so the divider fills the row at any font size.
                        if (label.Text.Contains("-----"))
                        {
                            bool isPadding = true;
                            string padding = "-";
                            string paddedText = string.Empty;
                            while (isPadding)
                            {
                                paddedText = padding + data.Text + padding;
                                System.Drawing.Size size = TextRenderer.MeasureText(paddedText, label.Font);
                                if (size.Width >= (label.Width - 10))
                                {
                                    isPadding = false;
                                }
                                else
                                {
                                    padding += "-";
                                }
                            }
                            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                            label.Text = paddedText;
                        }
                        break;
                    case Align.AlignRight:
                        label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                    // Same padding rule as the font handler: add spaces between Text and TemText
                    // until the measured width reaches the label width minus 5. For example, with
                    // a 286-pixel label the loop stops at the first text that measures 281 pixels
                    // or more.
                    case Align.AlignBetween:
                        {
                            bool isPadding = true;
                            string padding = " ";
                            string paddedText = string.Empty;
                            while (isPadding)
                            {
                                paddedText = data.Text + padding + data.TemText;
                                if (TextRenderer.MeasureText(paddedText, label.Font).Width >= (label.Width - 5))
                                {
                                    isPadding = false;
                                }
                                else
                                {
                                    padding += " ";
                                }
                            }
                            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                            label.Text = paddedText;
                        }
                        break;
                    default:
                        label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        break;
                }
                flPanel.Controls.Add(label);
                // labelData links each label to its data for recolouring and lookup. listLabel keeps
                // display order for arrow-key navigation.
                labelData[label] = data;
                listLabel.Add(label);

                // Only changeable entries get selection and hover handlers. Other entries are
                // still added to labelData and listLabel, and arrow keys skip over them.
                if (data.IsCanChange)
                {
                    // The first changeable entry shown becomes the initial selection.
                    if (currLabel == null)
                    {
                        currLabel = label;
                        currPrintData = data;
                    }
                    label.MouseDown += (sender, e) =>
                    {
                        label.BackColor = MxColor.Default.them_2;
                        label.ForeColor = MxColor.Default.color_white;
                    };

                    // MouseLeave and MouseUp restore the same colours: red for the selected entry,
                    // otherwise the printing or hidden colour.
                    label.MouseLeave += (sender, e) =>
                    {
                        label.BackColor = System.Drawing.Color.Transparent;
                        label.ForeColor = currPrintData == data ? MxColor.Default.text_red : (data.IsPrint ? MxColor.Default.text_1 : MxColor.Default.text_edit);
                    };
                    label.MouseUp += (sender, e) =>
                    {
                        label.BackColor = System.Drawing.Color.Transparent;
                        label.ForeColor = currPrintData == data ? MxColor.Default.text_red : (data.IsPrint ? MxColor.Default.text_1 : MxColor.Default.text_edit);
                    };
                    label.Click += (sender, e) =>
                    {
                        if (data == null)
                        {
                            return;
                        }
                        currLabel = label;
                        currPrintData = data;
                        label.ForeColor = MxColor.Default.text_red;
                        foreach (var element in labelData.Keys)
                        {
                            label.BackColor = System.Drawing.Color.Transparent;
                            if (element != label && labelData[element] != null)
                            {
                                element.ForeColor = labelData[element].IsPrint ? MxColor.Default.text_1 : MxColor.Default.text_edit;
                            }
                        }
                        // Checking one radio triggers rbShow's CheckedChanged handler, which now
                        // writes to the newly selected data, so it keeps the value that was just
                        // read.
                        rbShow.Visible = true;
                        rbHide.Visible = true;
                        if (data.IsPrint)
                        {
                            rbShow.Checked = true;
                        }
                        else
                        {
                            rbHide.Checked = true;
                        }
                        // Font controls are hidden for PrintLine entries.
                        lbFont.Visible = !(data.Type == PrintDataType.PrintLine);
                        cbFont.Visible = !(data.Type == PrintDataType.PrintLine);
                        // Setting the index fires the font handler for the new selection, which
                        // re-applies the font and padding to this label.
                        cbFont.SelectedIndex = (int)data.Font - 1;
                    };
                }
            }
            else if (data.Type == PrintDataType.PrintTemplate)
            {
                foreach (var childData in data.ListData)
                {
                    showData(childData);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Hide-price and blank-line count are taken from the controls only here. Font and
            // visibility edits are already inside setting's PrintData objects.
            setting.TemplateSetting.IsPrintOrderPrice = !cbHidePrice.Checked;
            setting.TemplateSetting.OrderTemplate["space"].FeedPaperCount = cbSpace.SelectedIndex + 1;
            CashierConfig.SaveSetting("print_setting", setting);
            // Reloads the saved settings into the shared pool after saving, so the rest of the
            // program uses the new template.
            CashierPool.printSetting = CashierConfig.getPrintSetting();
            DialogManage.getInstance().showToast("保存成功");
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_TAB_BUTTON, 4, false);
            this.Close();
        }

        /// <summary>
        /// Enter saves the dialog. Up and Down move the selection through listLabel with
        /// wraparound, skipping entries that cannot be changed, and PerformClick reuses the click
        /// handler to update the selection, colours and controls.
        /// </summary>
        protected override void PressEvent(System.Windows.Forms.Keys keycode)
        {
            base.PressEvent(keycode);

            int index = listLabel.IndexOf(currLabel);
            switch (keycode)
            {
                case Keys.Return:
                    btnSave_Click(null, null);
                    break;
                case Keys.Up:
                    while (true)
                    {
                        index--;
                        if (index < 0)
                        {
                            // Moving up from the first label wraps to the last. For example, with
                            // 4 labels and index 0, index becomes -1 and then 3.
                            index = listLabel.Count - 1;
                            if (labelData[listLabel[index]].IsCanChange)
                            {
                                listLabel[index].PerformClick();
                                break;
                            }
                        }
                        else
                        {
                            if (labelData[listLabel[index]].IsCanChange)
                            {
                                listLabel[index].PerformClick();
                                break;
                            }
                        }
                    }
                    break;
                case Keys.Down:
                    while (true)
                    {
                        index++;
                        if (index > listLabel.Count - 1)
                        {
                            // Moving down from the last label wraps to index 0. If currLabel is
                            // not in the list, index starts at -1, so Down begins at the first
                            // label.
                            index = 0;
                            if (labelData[listLabel[index]].IsCanChange)
                            {
                                listLabel[index].PerformClick();
                                break;
                            }
                        }
                        else
                        {
                            if (labelData[listLabel[index]].IsCanChange)
                            {
                                listLabel[index].PerformClick();
                                break;
                            }
                        }
                    }
                    break;
            }
        }
    }
}
