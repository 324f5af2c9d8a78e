using CashierNew.application.app.manage;
using CashierNew.application.app.print;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CashierNew.application.view.widget;
using CommonLib;
using Device.print;
using System;

namespace CashierNew.application.view.form.setting
{
    /// <summary>
    /// 小票打印设置(print_setting):收银小票打印机、各类小票份数、快速积分小票、二维码;订单小票模板在 TemplateOrderDialog 里改。
    /// </summary>
    public partial class PrintSettingPanel : BaseChildPanel
    {
        public PrintSettingPanel()
        {
            InitializeComponent();
            cbPrinterType.Items.AddRange(ApplicationConfig.PRINTER_TYPE);
            cbRate.Items.AddRange(ApplicationConfig.PRINTER_RATE);
            // QrErrorLevel 0-3, QrSize 0-4 (PrintTemplate.getQrCodeWith: 150-350)
            cbQrLevel.Items.AddRange(new object[] { "低(L)", "中(M)", "较高(Q)", "高(H)" });
            cbQrSize.Items.AddRange(new object[] { "小", "较小", "中", "较大", "大" });
            btnTemplate.initStyle(ButtonType.raduis32_line_them);
            btnTest.initStyle(ButtonType.raduis32_fill);
            cbPrinterType.SelectedIndexChanged += delegate { fillPorts(); };
        }

        public override void initData()
        {
            SettingPrint setting = CashierConfig.getPrintSetting();
            PrinterDevice printer = setting.Printer ?? new PrinterDevice();
            // Clamp the stored type into the list, so an out-of-range value selects the first or
            // last entry.
            cbPrinterType.SelectedIndex = Math.Max(0, Math.Min(cbPrinterType.Items.Count - 1, (int)printer.Type));
            // Setting SelectedIndex above fires the change event only when the index actually
            // changes, so fillPorts is called directly to refresh the list either way.
            fillPorts();
            // This must follow fillPorts, which overwrites the port text with the first listed
            // entry.
            cbPort.Text = printer.Port;
            cbRate.SelectedItem = printer.BaudRate.ToString();
            etName.Text = printer.Name;
            ChildSetting.setValue(numCheckout, setting.CheckoutPrintCount);
            ChildSetting.setValue(numRecharge, setting.RechargePrintCount);
            ChildSetting.setValue(numShop, setting.ShopPrintCount);
            cbQrLevel.SelectedIndex = Math.Max(0, Math.Min(3, setting.QrErrorLevel));
            cbQrSize.SelectedIndex = Math.Max(0, Math.Min(4, setting.QrSize));
            chkPointTicket.Checked = setting.IsPointTicket;
        }

        /// <summary>
        /// 端口随打印机类型列出:驱动打印机、串口、并口;网口打印机填 IP
        /// </summary>
        private void fillPorts()
        {
            cbPort.Items.Clear();
            // Relies on the item order matching PrinterType. Types without a case, and no
            // selection (-1), leave the list empty.
            switch ((PrinterType)cbPrinterType.SelectedIndex)
            {
                case PrinterType.DRIVE:
                    cbPort.Items.AddRange(PrinterUtil.GetDrivePrinterList().ToArray());
                    break;
                case PrinterType.COM:
                    cbPort.Items.AddRange(PrinterUtil.GetComPrinterList().ToArray());
                    break;
                case PrinterType.LPT:
                    cbPort.Items.AddRange(PrinterUtil.GetLptPrinterList().ToArray());
                    break;
            }
            cbPort.Text = cbPort.Items.Count > 0 ? cbPort.Items[0].ToString() : "";
            // Baud rate matters only for serial printers, but it is still saved for other types.
            cbRate.Enabled = cbPrinterType.SelectedIndex == (int)PrinterType.COM;
            // Keep a rate selected so getPrinter has one to read.
            if (cbRate.SelectedIndex < 0)
            {
                cbRate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 界面上的打印机;端口不对时提示并返回 null
        /// </summary>
        private PrinterDevice getPrinter()
        {
            PrinterDevice printer = new PrinterDevice();
            // No selection (-1) maps to type 0.
            printer.Type = (PrinterType)Math.Max(0, cbPrinterType.SelectedIndex);
            printer.Port = cbPort.Text.Trim();
            printer.Name = etName.Text.Trim();
            printer.BaudRate = Convert.ToInt32(cbRate.SelectedItem ?? "9600");
            // An IP printer needs its port to be an IP address. Every type except NONE needs a
            // non-empty port.
            if (printer.Type == PrinterType.IP && !RegularUtil.IsIp(printer.Port))
            {
                DialogManage.getInstance().showToast("请输入正确的ip地址");
                return null;
            }
            if (printer.Type != PrinterType.NONE && printer.Port.Length == 0)
            {
                DialogManage.getInstance().showToast("请选择打印机端口");
                return null;
            }
            return printer;
        }

        public override void saveData()
        {
            // An invalid printer aborts the whole save, counts and QR settings included.
            PrinterDevice printer = getPrinter();
            if (printer == null)
            {
                return;
            }
            // 重新读取再改,模板弹窗保存的内容不被覆盖
            SettingPrint setting = CashierConfig.getPrintSetting();
            setting.Printer = printer;
            setting.CheckoutPrintCount = (int)numCheckout.Value;
            setting.RechargePrintCount = (int)numRecharge.Value;
            setting.ShopPrintCount = (int)numShop.Value;
            setting.QrErrorLevel = cbQrLevel.SelectedIndex;
            setting.QrSize = cbQrSize.SelectedIndex;
            setting.IsPointTicket = chkPointTicket.Checked;
            CashierConfig.SaveSetting("print_setting", setting);
            CashierPool.printSetting = CashierConfig.getPrintSetting();
            DialogManage.getInstance().showToast("保存成功");
        }

        private void btnTemplate_Click(object sender, EventArgs e)
        {
            new TemplateOrderDialog().Show();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Prints with the values on screen; nothing is saved.
            PrinterDevice printer = getPrinter();
            if (printer != null)
            {
                PrintHelper.getInstance().printTest(printer);
            }
        }
    }
}
