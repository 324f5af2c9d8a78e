// Stand-in for the DeviceLib library (DeviceLib.display.DisplaySerialData): reads a customer display's serial data and passes it on to the real display.
using System;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Device.print;

namespace DeviceLib.display
{
    /// <summary>
    /// A display serial port. StartTraspond opens it and reads what the cashier program sends:
    /// the bytes go on to TranspondDisplay's port (the real display), the data to
    /// DisplayDataListener and the amount in it to DisplayListener (on the reading thread).
    /// </summary>
    public class DisplaySerialData
    {
        private readonly string name;
        private readonly PortPrinterParams param;

        public DisplaySerialData(string name, PortPrinterParams param)
        {
            this.name = name;
            this.param = param ?? new PortPrinterParams();
        }

        public event DisplayDelegate DisplayListener;

        public event DisplayDataDelegate DisplayDataListener;

        public DisplaySerialData TranspondDisplay { get; set; }

        /// <summary>Returns the port read, open unless it could not be opened.</summary>
        public SerialPort StartTraspond()
        {
            SerialPort forward = null;
            if (TranspondDisplay != null)
            {
                forward = DisplayReader.open(TranspondDisplay.name, TranspondDisplay.param, null, null);
            }
            return DisplayReader.open(name, param, forward, data => DisplayReader.deliver(data, DisplayDataListener, DisplayListener));
        }
    }

    /// <summary>Serial reading shared by DisplayMonitor and DisplaySerialData.</summary>
    internal static class DisplayReader
    {
        /// <summary>
        /// Opens the port; when onData is given, a background thread reads it while it is open,
        /// writes what it reads to forward (if open) and hands it to onData.
        /// </summary>
        public static SerialPort open(string name, PortPrinterParams param, SerialPort forward, Action<string> onData)
        {
            SerialPort port = new SerialPort(name, param.BaudRate, param.Parity, param.DataBits, param.StopBits);
            port.ReadTimeout = 500;
            try
            {
                port.Open();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("display port " + name + " not opened: " + ex.Message);
                return port;
            }
            if (onData != null)
            {
                Thread reader = new Thread(() => read(port, forward, onData));
                reader.IsBackground = true;
                reader.Start();
            }
            return port;
        }

        private static void read(SerialPort port, SerialPort forward, Action<string> onData)
        {
            byte[] buffer = new byte[1024];
            while (port.IsOpen)
            {
                int n;
                try
                {
                    n = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    break;
                }
                if (forward != null && forward.IsOpen)
                {
                    forward.Write(buffer, 0, n);
                }
                onData(Encoding.ASCII.GetString(buffer, 0, n));
            }
            if (forward != null)
            {
                forward.Close();
            }
        }

        /// <summary>
        /// Hands data on, and the amount in it: the last number once the display commands
        /// (ESC @, ESC s n, ESC Q A) are taken out.
        /// </summary>
        public static void deliver(string data, DisplayDataDelegate dataListener, DisplayDelegate amountListener)
        {
            if (string.IsNullOrEmpty(data))
            {
                return;
            }
            dataListener?.Invoke(data);
            MatchCollection numbers = Regex.Matches(Regex.Replace(data, "\x1B(@|[sQ].)", ""), @"\d+(\.\d+)?");
            if (numbers.Count > 0)
            {
                amountListener?.Invoke(numbers[numbers.Count - 1].Value);
            }
        }
    }
}
