using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CashierNew.Properties;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Day cell of the date panel. PaintType 0 draws the number alone, 1 rings today in text_red,
    /// 2 marks the selected day with a them_main disc; Type says which month the day belongs to.
    /// </summary>
    public class DateLabel : Label
    {
        private int paintType;

        public DateType Type { get; set; }

        public int PaintType
        {
            get { return paintType; }
            set
            {
                paintType = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Math.Min(Width, Height) - 4;
            if (paintType != 0 && d > 0)
            {
                Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                if (paintType == 2)
                {
                    using (Brush brush = new SolidBrush(MxColor.Default.them_main))
                    {
                        e.Graphics.FillEllipse(brush, r);
                    }
                }
                else
                {
                    using (Pen pen = new Pen(MxColor.Default.text_red))
                    {
                        e.Graphics.DrawEllipse(pen, r);
                    }
                }
            }
            base.OnPaint(e);
        }
    }
}
