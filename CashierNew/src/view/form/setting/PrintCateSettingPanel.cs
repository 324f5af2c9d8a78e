/*
 * Holds the kitchen-printing settings: an on/off switch, the staff account, and a form that builds
 * a printer entry whose inputs depend on the chosen printer type. initData reloads the local COM,
 * LPT and driver printer lists and the user list, resets the form, then calls
 * HttpAction.getCatePrintSetting. refreshCatePrinter reads CashierPool.printCateSetting to fill
 * the printer list and set the switch and account. The type combo's handler shows the matching
 * inputs and fills cbPrinter from the lists loaded by initData. getPrinter checks those inputs and
 * feeds both the test button and the add button.
 */
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.adapter;
using CashierNew.application.view.widget;
using CashierNew.Properties;
using CommonLib;
using Device.print;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    public partial class PrintCateSettingPanel : BaseChildPanel
    {
        /// <summary>
        /// Filled by initData; the type handler copies the matching list into cbPrinter, so the
        /// names shown are those found at the last initData call.
        /// </summary>
        private List<string> comList;
        private List<string> lptList;
        private List<string> driveList;
        /// <summary>
        /// Backing store of listView; refreshCatePrinter replaces its whole content with the
        /// setting's device list.
        /// </summary>
        private ListSource<PrinterCateData> listSource;


        public PrintCateSettingPanel()
        {
            InitializeComponent();
            new UiParams<MxRadioButton>().Add(rbOpen).Add(rbClose).updateUI(rb =>
            {
                rb.Font = MxFont.Default.font_10px;
                rb.ForeColor = MxColor.Default.text_1;
            });

            new UiParams<Label>().Add(lbAccount).Add(lbCate).Add(lbIp).Add(lbPrinter).Add(lbPrinterName)
                .Add(lbRate).Add(lbType).updateUI(lb =>
                {
                    lb.Font = MxFont.Default.font_10px;
                    lb.ForeColor = MxColor.Default.text_1;
                });

            new UiParams<EditText>().Add(etIP).Add(etPrinterName)
                .updateUI(et =>
                {
                    et.Font = MxFont.Default.font_10px;
                    et.centerToVertical(5, 5);
                    et.ForeColor = MxColor.Default.text_1;
                });

            new UiParams<MxButton>().Add(btnAdd).Add(btnTest)
                .updateUI(btn => btn.initStyle(ButtonType.raduis32_fill));

            new UiParams<CCWin.SkinControl.SkinLine>().Add(skinLine1).Add(skinLine2)
                .updateUI(line => line.LineColor = MxColor.Default.line_2px);


            cbIsLabel.Font = MxFont.Default.font_10px;
            cbIsLabel.ForeColor = MxColor.Default.text_1;

            cbPrinterType.Items.AddRange(ApplicationConfig.PRINTER_TYPE);
            cbRate.Items.AddRange(ApplicationConfig.PRINTER_RATE);

            listView.setAdapter(new PrinterAdapter());
            listSource = new ListSource<PrinterCateData>();
            listView.setSource(listSource);

            listView.Dock = DockStyle.Fill;
            // Row 7 is the only percent-sized row of tpCate, so the list takes all the height left
            // below the header row, spanning all five columns.
            tpCate.Controls.Add(listView, 0, 7);
            tpCate.SetColumnSpan(listView, 5);

            listView.NoneString = "暂无打印机";
            listView.NoneImg = Resources.pic_list_no_date;
            listView.noneData();

            cbPrinterType.SelectedValueChanged += CbPrinterType_SelectedValueChanged;
            cbAccount.DrawItem += CbAccount_DrawItem;
        }

        /// <summary>
        /// cbAccount is owner-drawn, so its items appear only through this handler, which shows
        /// each UserInfo by Realname. Index -1 comes when there is no item to draw, and indexing
        /// Items with it would throw.
        /// </summary>
        private void CbAccount_DrawItem(object s, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            e.DrawFocusRectangle();

            UserInfo data = (UserInfo)cbAccount.Items[e.Index];
            e.Graphics.DrawString(data.Realname, e.Font, new SolidBrush(e.ForeColor),
                e.Bounds.X, e.Bounds.Y);
        }

        /// <summary>
        /// Rebuilds the account list, skipping null users and users with an empty Username, and
        /// selects the first one, or -1 when none remain. Later, saveData sees a null selection and
        /// shows a toast.
        /// </summary>
        public override void initData()
        {
            base.initData();
            comList = PrinterUtil.GetComPrinterList();
            driveList = PrinterUtil.GetDrivePrinterList();
            lptList = PrinterUtil.GetLptPrinterList();

            cbAccount.Items.Clear();
            foreach (UserInfo user in CashierPool.userResult.UserList)
            {
                if (user != null
                    && !string.IsNullOrEmpty(user.Username))
                {
                    cbAccount.Items.Add(user);
                }
            }
            cbAccount.SelectedIndex = cbAccount.Items.Count > 0 ? 0 : -1;

            etIP.Text = "";
            etPrinterName.Text = "";
            // Changing the index raises CbPrinterType_SelectedValueChanged, which resets which
            // inputs are visible.
            cbPrinterType.SelectedIndex = 0;
            cbIsLabel.Checked = false;

            HttpAction.getCatePrintSetting();
        }

        /// <summary>
        /// getPrinter returns null after showing its own toast, so nothing is printed then. The
        /// test needs no printer name and saves nothing.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            PrinterCateData data = getPrinter();
            if (data != null)
            {
                PrintHelper.getInstance().printTest(PrintHelper.getPrinterDevice(data));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            PrinterCateData data = getPrinter();
            if (data != null)
            {
                // The name is required only when adding, not when testing.
                if (string.IsNullOrEmpty(data.PrinterName))
                {
                    DialogManage.getInstance().showToast("请输入打印机名称");
                    return;
                }
                HttpAction.updateCatePrinter(data, 0);
            }
        }

        /// <summary>
        /// First hides every type-specific input and empties cbPrinter, then each case shows only
        /// what its type needs. cbIsLabel is removed and re-added in a free cell; for NONE it is
        /// only removed, so it does not appear in spite of being made visible. For COM, for
        /// example, it goes to column 4, row 2, beside the rate combo in column 3.
        /// </summary>
        private void CbPrinterType_SelectedValueChanged(object sender, EventArgs e)
        {
            cbIsLabel.Visible = true;
            cbPrinter.Items.Clear();
            etIP.Visible = false;
            lbIp.Visible = false;
            lbPrinter.Visible = false;
            cbPrinter.Visible = false;
            lbRate.Visible = false;
            cbRate.Visible = false;
            switch (cbPrinterType.SelectedIndex)
            {
                case (int)PrinterType.NONE:
                    tpCate.Controls.Remove(cbIsLabel);
                    lbPrinter.Visible = true;
                    cbPrinter.Visible = true;
                    break;
                case (int)PrinterType.IP:
                    tpCate.Controls.Remove(cbIsLabel);
                    tpCate.Controls.Add(cbIsLabel, 2, 3);
                    etIP.Visible = true;
                    lbIp.Visible = true;
                    break;
                case (int)PrinterType.DRIVE:
                    tpCate.Controls.Remove(cbIsLabel);
                    tpCate.Controls.Add(cbIsLabel, 2, 2);
                    cbPrinter.Items.AddRange(driveList.ToArray());
                    lbPrinter.Visible = true;
                    cbPrinter.Visible = true;
                    break;
                case (int)PrinterType.COM:
                    tpCate.Controls.Remove(cbIsLabel);
                    tpCate.Controls.Add(cbIsLabel, 4, 2);
                    cbPrinter.Items.AddRange(comList.ToArray());
                    // Presets the rate each time COM is chosen, so a rate picked earlier is not
                    // kept.
                    cbRate.SelectedItem = "9600";
                    lbPrinter.Visible = true;
                    cbPrinter.Visible = true;
                    lbRate.Visible = true;
                    cbRate.Visible = true;
                    break;
                case (int)PrinterType.LPT:
                    tpCate.Controls.Remove(cbIsLabel);
                    tpCate.Controls.Add(cbIsLabel, 2, 2);
                    cbPrinter.Items.AddRange(lptList.ToArray());
                    lbPrinter.Visible = true;
                    cbPrinter.Visible = true;
                    break;
            }
            // Preselecting the first port or driver name gives getPrinter a SelectedItem. An empty
            // list leaves it null, and getPrinter then shows a toast.
            if (cbPrinter.Items.Count > 0)
            {
                cbPrinter.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// The switch is sent as 1 for on and 2 otherwise; refreshCatePrinter treats only 1 as on.
        /// With no account selected, nothing is sent.
        /// </summary>
        public override void saveData()
        {
            base.saveData();
            if (cbAccount.SelectedItem != null)
            {
                HttpAction.updateCatePrintSetting(((UserInfo)cbAccount.SelectedItem).UserId,
                       rbOpen.Checked ? 1 : 2);
            }
            else
            {
                DialogManage.getInstance().showToast("请选择厨打员工");
            }
        }

        /// <summary>
        /// Returns null after showing a toast when the type's required input is missing. The
        /// default case, such as index -1, returns null with no toast. PrinterTag holds the IP for
        /// the IP type and the selected port or driver name for the others.
        /// </summary>
        private PrinterCateData getPrinter()
        {
            PrinterCateData data = new PrinterCateData();
            data.PrinterName = etPrinterName.Text;
            switch (cbPrinterType.SelectedIndex)
            {
                case (int)PrinterType.NONE:
                    DialogManage.getInstance().showToast("请选择打印机");
                    return null;
                case (int)PrinterType.IP:
                    if (RegularUtil.IsIp(etIP.Text))
                    {
                        data.PrinterTag = etIP.Text;
                    }
                    else
                    {
                        DialogManage.getInstance().showToast("请输入正确的ip地址");
                        return null;
                    }
                    break;
                case (int)PrinterType.DRIVE:
                    if (cbPrinter.SelectedItem != null)
                    {
                        data.PrinterTag = (string)cbPrinter.SelectedItem;
                    }
                    else
                    {
                        DialogManage.getInstance().showToast("请选择驱动打印机");
                        return null;
                    }
                    break;

                case (int)PrinterType.COM:
                    if (cbPrinter.SelectedItem != null)
                    {
                        data.PrinterTag = (string)cbPrinter.SelectedItem;
                        // If no rate is selected, Convert.ToInt32 of null gives 0.
                        data.ComRate = Convert.ToInt32(cbRate.SelectedItem);
                    }
                    else
                    {
                        DialogManage.getInstance().showToast("请选择串口打印机");
                        return null;
                    }
                    break;
                case (int)PrinterType.LPT:
                    if (cbPrinter.SelectedItem != null)
                    {
                        data.PrinterTag = (string)cbPrinter.SelectedItem;
                    }
                    else
                    {
                        DialogManage.getInstance().showToast("请选择并口打印机");
                        return null;
                    }
                    break;
                default:
                    return null;
            }

            // Type is stored as the raw combo index, so the order of
            // ApplicationConfig.PRINTER_TYPE must match the PrinterType values used in the switch.
            data.Type = cbPrinterType.SelectedIndex;
            // The label checkbox maps to 1, and to 0 when unchecked.
            data.InstructType = cbIsLabel.Checked ? 1 : 0;
            return data;
        }

        /// <summary>
        /// Does nothing when the setting is null. Without a break, the last account whose UserId
        /// matches MerchantUserId is selected; with no match, the selection made in initData stays.
        /// </summary>
        public void refreshCatePrinter()
        {
            PrintCateSetting setting = CashierPool.printCateSetting;
            if (setting != null)
            {
                listSource.setDataList(setting.DeviceList);
                rbOpen.Checked = (setting.IsOpen == 1);
                rbClose.Checked = (setting.IsOpen != 1);

                foreach (UserInfo user in cbAccount.Items)
                {
                    if (setting.MerchantUserId == user.UserId)
                    {
                        cbAccount.SelectedItem = user;
                    }
                }
            }
        }

    }
}
