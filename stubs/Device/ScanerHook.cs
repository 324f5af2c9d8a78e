// Stand-in for the Device library (Device.scanner.ScanerHook, Code_Type): a keyboard-wedge scanner hook that reads the keys of the application's message loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Device.scanner
{
    public enum Code_Type
    {
        barcode_type
    }

    /// <summary>
    /// A keyboard-wedge scanner types a code quickly and ends it with Enter. Once started, the
    /// hook watches the key presses of the application's message loop: characters that follow each
    /// other within the delay, ended by Enter, form a code; a code equal to one of equalsString
    /// (ignoring case) or matching one of the patterns of matchString goes to ScanerEvent, and
    /// that Enter is not passed on. The keys themselves reach the focused control first; once they
    /// form a code, its text box gets back the text and selection it had before the code's first
    /// key, as a scanner hook takes them. While isNoInput is set the hook takes no keys.
    /// </summary>
    public class ScanerHook : IMessageFilter
    {
        public delegate void ScanerDelegate(Code_Type type, string code);

        private const int WM_KEYDOWN = 0x100;

        private static ScanerHook instance;

        private readonly System.Text.StringBuilder code = new System.Text.StringBuilder();
        private int lastKeyTime;
        // the text box the code's keys went into, with its text and selection before the first key
        private TextBoxBase target;
        private string targetText;
        private int targetStart;
        private int targetLength;
        private int delay = 50;
        private bool started;

        public event ScanerDelegate ScanerEvent;

        public List<string> matchString { get; set; }

        public List<string> equalsString { get; set; }

        public bool isNoInput { get; set; }

        public static ScanerHook getInstance()
        {
            if (instance == null)
            {
                instance = new ScanerHook();
            }
            return instance;
        }

        /// <summary>The longest pause, in milliseconds, between two keys of one code.</summary>
        public void setDelayInputTime(int ms)
        {
            delay = ms;
        }

        public void Start()
        {
            if (!started)
            {
                started = true;
                Application.AddMessageFilter(this);
            }
        }

        public void Stop()
        {
            if (started)
            {
                started = false;
                Application.RemoveMessageFilter(this);
            }
            code.Clear();
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN || isNoInput)
            {
                return false;
            }
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF);
            int now = Environment.TickCount;
            bool inTime = now - lastKeyTime <= delay;
            if (key == Keys.Return)
            {
                string scanned = inTime ? code.ToString() : "";
                code.Clear();
                if (scanned.Length > 0 && matches(scanned))
                {
                    if (target != null && target.Text != targetText)
                    {
                        target.Text = targetText;
                        target.Select(targetStart, targetLength);
                    }
                    ScanerEvent?.Invoke(Code_Type.barcode_type, scanned);
                    return true;
                }
                return false;
            }
            char c = toChar(key);
            if (c != '\0')
            {
                if (!inTime)
                {
                    code.Clear();
                }
                if (code.Length == 0)
                {
                    target = Control.FromChildHandle(m.HWnd) as TextBoxBase;
                    targetText = target?.Text;
                    targetStart = target?.SelectionStart ?? 0;
                    targetLength = target?.SelectionLength ?? 0;
                }
                code.Append(c);
                lastKeyTime = now;
            }
            return false;
        }

        private bool matches(string scanned)
        {
            return (equalsString != null && equalsString.Any(s => string.Equals(s, scanned, StringComparison.OrdinalIgnoreCase)))
                || (matchString != null && matchString.Any(p => Regex.IsMatch(scanned, p)));
        }

        private static char toChar(Keys key)
        {
            if (key >= Keys.D0 && key <= Keys.D9)
            {
                return (char)('0' + (key - Keys.D0));
            }
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
            {
                return (char)('0' + (key - Keys.NumPad0));
            }
            if (key >= Keys.A && key <= Keys.Z)
            {
                char c = (char)('A' + (key - Keys.A));
                return (Control.ModifierKeys & Keys.Shift) != 0 ? c : char.ToLowerInvariant(c);
            }
            return '\0';
        }
    }
}
