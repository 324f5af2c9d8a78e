// Stand-in for the Device library (Device.print.PrinterDevice, PrinterType): a ticket printer that writes each ticket as a text file into the folder the setting print_folder names.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Device.print
{
    /// <summary>How a printer is reached; the values are the indexes of the printer-type list.</summary>
    public enum PrinterType
    {
        NONE = 0,
        IP = 1,
        DRIVE = 2,
        COM = 3,
        LPT = 4
    }

    /// <summary>
    /// A ticket printer: Name, Type and Port (the IP, driver printer name, COM or LPT port) and
    /// the BaudRate of a COM printer. print writes the ticket as plain text lines, one file per
    /// ticket, into the folder of the setting print_folder (relative to the program folder;
    /// default "prints").
    /// </summary>
    public class PrinterDevice
    {
        /// <summary>Columns of a ticket row (58 mm paper).</summary>
        private const int LINE_WIDTH = 32;

        private static int sequence;

        public PrinterDevice()
        {
            Name = "";
            Port = "";
            Type = PrinterType.NONE;
            BaudRate = 9600;
        }

        public string Name { get; set; }
        public PrinterType Type { get; set; }
        public string Port { get; set; }
        public int BaudRate { get; set; }

        /// <summary>
        /// Prints one ticket: text rows aligned in their columns (a Justify row spreads Text and
        /// Value to both ends), blank lines for a Space, "[QR] content" and "[BAR] content" for
        /// codes. Returns false when the file can't be written.
        /// </summary>
        public bool print(List<PrintData> data)
        {
            StringBuilder ticket = new StringBuilder();
            StringBuilder row = new StringBuilder();
            render(data, ticket, row);
            endRow(ticket, row);
            string folder = ConfigurationManager.AppSettings["print_folder"];
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.IsNullOrEmpty(folder) ? "prints" : folder);
            string who = string.IsNullOrEmpty(Name) ? (string.IsNullOrEmpty(Port) ? Type.ToString() : Port) : Name;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                who = who.Replace(c, '_');
            }
            string file = Path.Combine(folder, string.Format("{0:yyyyMMdd-HHmmss-fff}-{1:D4}-{2}.txt",
                DateTime.Now, Interlocked.Increment(ref sequence), who));
            try
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(file, ticket.ToString(), new UTF8Encoding(false));
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Trace.WriteLine("print failed: " + ex.Message);
                return false;
            }
        }

        private static void render(List<PrintData> data, StringBuilder ticket, StringBuilder row)
        {
            if (data == null)
            {
                return;
            }
            foreach (PrintData item in data)
            {
                if (item == null || !item.IsPrint || !item.IsTemShow)
                {
                    continue;
                }
                switch (item.Type)
                {
                    case PrintDataType.List:
                        render(item.ListData, ticket, row);
                        break;
                    case PrintDataType.Space:
                        endRow(ticket, row);
                        for (int i = 0; i < item.FeedPaperCount; i++)
                        {
                            ticket.AppendLine();
                        }
                        break;
                    case PrintDataType.Qr:
                    case PrintDataType.Bar:
                        endRow(ticket, row);
                        string code = (item.Type == PrintDataType.Qr ? "[QR] " : "[BAR] ") + item.Value;
                        ticket.AppendLine(align(code, item.Align, LINE_WIDTH, false).TrimEnd());
                        break;
                    default:
                        string text = item.Text ?? "";
                        string value = item.Value ?? "";
                        if (text.Length == 0 && value.Length == 0 && item.IsNewLine && row.Length == 0)
                        {
                            break;
                        }
                        int width = item.Width > 0 ? item.Width : LINE_WIDTH;
                        if (item.Align == Align.Justify)
                        {
                            row.Append(text).Append(' ', Math.Max(1, width - columns(text) - columns(value))).Append(value);
                        }
                        else
                        {
                            row.Append(align(text + value, item.Align, width, !item.IsNewLine));
                        }
                        if (item.IsNewLine)
                        {
                            endRow(ticket, row);
                        }
                        break;
                }
            }
        }

        private static void endRow(StringBuilder ticket, StringBuilder row)
        {
            if (row.Length > 0)
            {
                ticket.AppendLine(row.ToString().TrimEnd());
                row.Clear();
            }
        }

        /// <summary>Places s in width columns; fill pads the right side too, so the next field starts at the next column.</summary>
        private static string align(string s, Align align, int width, bool fill)
        {
            int free = Math.Max(0, width - columns(s));
            int left = align == Align.Right ? free : align == Align.Center ? free / 2 : 0;
            return new string(' ', left) + s + (fill ? new string(' ', free - left) : "");
        }

        /// <summary>Printed columns of s: a CJK or full-width character takes two.</summary>
        private static int columns(string s)
        {
            return s.Sum(c => c >= '\u2E80' ? 2 : 1);
        }
    }
}
