// Stand-in for the Device library (Device.print.PrintData, Align, Font, PrintDataType): one item of a ticket and its enums.
using System.Collections.Generic;

namespace Device.print
{
    /// <summary>Both naming sets are one meaning: Left is AlignLeft, ..., Justify is AlignBetween.</summary>
    public enum Align
    {
        Left = 0,
        AlignLeft = 0,
        Center = 1,
        AlignCenter = 1,
        Right = 2,
        AlignRight = 2,
        /// <summary>Text at the left end of the row, Value at the right end.</summary>
        Justify = 3,
        AlignBetween = 3
    }

    /// <summary>Normal is the small font (font_4_8), Big the large one (font_8_16).</summary>
    public enum Font
    {
        Normal = 1,
        font_4_8 = 1,
        font_6_12 = 2,
        Big = 3,
        font_8_16 = 3
    }

    public enum PrintDataType
    {
        /// <summary>A line of text: Text then Value.</summary>
        PrintText = 0,
        /// <summary>FeedPaperCount blank lines (Space is the same).</summary>
        PrintLine = 1,
        Space = 1,
        /// <summary>A group: its ListData printed in turn (List is the same).</summary>
        PrintTemplate = 2,
        List = 2,
        /// <summary>A bar code of Value.</summary>
        Bar = 3,
        /// <summary>A QR code of Value, Width pixels wide, error level QrErrorLevel.</summary>
        Qr = 4
    }

    /// <summary>
    /// One item of a ticket. Text is the label, Value what is printed after it (filled when the
    /// ticket is made), TemText the sample the template editor shows. An item is printed only
    /// when IsPrint (the user's choice) and IsTemShow (the ticket's choice) are both on.
    /// </summary>
    public class PrintData
    {
        public PrintData()
        {
            Type = PrintDataType.PrintText;
            Font = Font.Normal;
            Align = Align.Left;
            Text = "";
            Value = "";
            TemText = "";
            IsPrint = true;
            IsTemShow = true;
            IsCanChange = true;
            IsNewLine = true;
            ListData = new List<PrintData>();
        }

        public PrintData(string text) : this()
        {
            Text = text;
        }

        /// <param name="temText">the sample shown in the template editor</param>
        public PrintData(string text, string temText) : this(text)
        {
            TemText = temText;
        }

        public PrintData(string text, string temText, bool isCanChange) : this(text, temText)
        {
            IsCanChange = isCanChange;
        }

        public PrintData(string text, Font font, Align align) : this(text)
        {
            Font = font;
            Align = align;
        }

        public PrintData(string text, Font font, Align align, string temText) : this(text, font, align)
        {
            TemText = temText;
        }

        public PrintData(string text, Font font, Align align, string temText, bool isCanChange) : this(text, font, align, temText)
        {
            IsCanChange = isCanChange;
        }

        /// <summary>A field of width columns; with isNewLine false the next item goes on the same row.</summary>
        public PrintData(string text, Align align, int width, bool isNewLine) : this(text)
        {
            Align = align;
            Width = width;
            IsNewLine = isNewLine;
        }

        /// <param name="n">the blank lines of a Space; for the other types 0</param>
        public PrintData(PrintDataType type, int n) : this()
        {
            Type = type;
            FeedPaperCount = n;
        }

        public PrintDataType Type { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
        public string TemText { get; set; }
        public Font Font { get; set; }
        public Align Align { get; set; }
        /// <summary>Columns of a text field (0: the whole row); pixels of a QR code.</summary>
        public int Width { get; set; }
        public bool IsNewLine { get; set; }
        public int FeedPaperCount { get; set; }
        public int QrErrorLevel { get; set; }
        public bool IsPrint { get; set; }
        public bool IsTemShow { get; set; }
        /// <summary>Whether the template editor lets the user change the item.</summary>
        public bool IsCanChange { get; set; }
        public List<PrintData> ListData { get; set; }
    }
}
