// Stand-in for the DeviceLib library (DeviceLib.display.DisplayMonitor, DisplayDelegate, DisplayDataDelegate): reads the amount a cashier program sends to its customer display.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using AxCommMonitorX;

namespace DeviceLib.display
{
    /// <summary>Gets the amount read from the display data.</summary>
    public delegate void DisplayDelegate(string amount);

    /// <summary>Gets the display data as read.</summary>
    public delegate void DisplayDataDelegate(string data);

    /// <summary>
    /// Watches what another cashier program sends to its customer display and hands the data to
    /// DisplayDataListener and the amount in it to DisplayListener (on the reading thread). Either
    /// from a serial port it opens (start), or by watching the serial traffic of a process
    /// through the CommMonitorX control (startCommMonitor), which it hosts in the controls given
    /// to initMonitor.
    /// </summary>
    public class DisplayMonitor
    {
        private static DisplayMonitor instance;

        private Control.ControlCollection controls;
        private AxCCommMonitorX commMonitor;
        private string processName;
        private SerialPort port;

        public DisplayDelegate DisplayListener { get; set; }

        public DisplayDataDelegate DisplayDataListener { get; set; }

        public bool IsInit { get; private set; }

        public static DisplayMonitor getInstance()
        {
            if (instance == null)
            {
                instance = new DisplayMonitor();
            }
            return instance;
        }

        /// <summary>Keeps the controls (of a form of type T) that will host the CommMonitorX control.</summary>
        public void initMonitor<T>(Control.ControlCollection controls)
        {
            this.controls = controls;
            IsInit = true;
        }

        /// <summary>Reads the display data arriving on the serial port portName; false when it can't be opened.</summary>
        public bool start(string portName)
        {
            stopPort();
            port = DisplayReader.open(portName, new Device.print.PortPrinterParams(), null, deliver);
            return port.IsOpen;
        }

        /// <summary>Watches, on every serial port, the data that the process processName writes.</summary>
        public void startCommMonitor(string processName)
        {
            this.processName = processName;
            try
            {
                if (commMonitor == null)
                {
                    commMonitor = new AxCCommMonitorX();
                    commMonitor.OnAscii += onAscii;
                    commMonitor.Visible = false;
                    try
                    {
                        ((ISupportInitialize)commMonitor).BeginInit();
                        controls?.Add(commMonitor);
                        ((ISupportInitialize)commMonitor).EndInit();
                    }
                    catch
                    {
                        // A control that can't take a handle (no ActiveX under Mono) must not
                        // stay among the form's controls.
                        controls?.Remove(commMonitor);
                        throw;
                    }
                }
                foreach (string name in SerialPort.GetPortNames())
                {
                    commMonitor.StartMonitor("", name);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("CommMonitorX not started: " + ex.Message);
            }
        }

        public void stop()
        {
            stopPort();
            if (commMonitor != null)
            {
                try
                {
                    commMonitor.StopMonitor();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("CommMonitorX not stopped: " + ex.Message);
                }
            }
        }

        private void stopPort()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        private void onAscii(object sender, ICommMonitorXEvents_OnAsciiEvent e)
        {
            string name = e.sProcessName ?? "";
            if (name.Equals(processName, StringComparison.OrdinalIgnoreCase)
                || name.Equals(processName + ".exe", StringComparison.OrdinalIgnoreCase))
            {
                deliver(e.sData);
            }
        }

        private void deliver(string data)
        {
            DisplayReader.deliver(data, DisplayDataListener, DisplayListener);
        }
    }
}
