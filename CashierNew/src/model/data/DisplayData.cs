/*
 * Describes a display by name and port printer parameters, and can point to a second DisplayData
 * for pass-through.
 */
namespace CashierNew.application.model.data
{
    public class DisplayData
    {
        private string name = "";

        private bool useTranspond;// 启用透传

        private Device.print.PortPrinterParams param = new Device.print.PortPrinterParams();

        /// <summary>
        /// Null until set, and not tied to UseTranspond by any code here, so a reader must check
        /// both.
        /// </summary>
        private DisplayData transpondDispaly;

        public string Name { get => name; set => name = value; }
        public bool UseTranspond { get => useTranspond; set => useTranspond = value; }
        public Device.print.PortPrinterParams Param { get => param; set => param = value; }
        public DisplayData TranspondDispaly { get => transpondDispaly; set => transpondDispaly = value; }
    }
}
