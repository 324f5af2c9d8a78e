// Stand-in for the Device library (Device.print.PrinterUtil, PortPrinterParams): the printer ports this machine has, and serial port parameters.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace Device.print
{
    public class PrinterUtil
    {
        /// <summary>The serial ports of this machine.</summary>
        public static List<string> GetComPrinterList()
        {
            return SerialPort.GetPortNames().Distinct().OrderBy(p => p).ToList();
        }

        /// <summary>The printers installed on this machine.</summary>
        public static List<string> GetDrivePrinterList()
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().ToList();
        }

        /// <summary>The parallel ports, as LPT names: LPT1 to LPT3 on Windows, one per /dev/lpN elsewhere.</summary>
        public static List<string> GetLptPrinterList()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return new List<string> { "LPT1", "LPT2", "LPT3" };
            }
            List<string> list = new List<string>();
            for (int n = 0; File.Exists("/dev/lp" + n); n++)
            {
                list.Add("LPT" + (n + 1));
            }
            return list;
        }
    }

    /// <summary>The serial line settings of a port device (a customer display, a COM printer).</summary>
    public class PortPrinterParams
    {
        public PortPrinterParams()
        {
            BaudRate = 9600;
            DataBits = 8;
            Parity = Parity.None;
            StopBits = StopBits.One;
        }

        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
    }
}
