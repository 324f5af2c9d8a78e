/*
 * Runs a borderless maximised form over a snapshot that the caller puts in BackgroundImage, in one
 * of two modes. In SCREEN_SHOT mode a left-button drag draws a red rectangle over a copy of the
 * snapshot, and on release the selected region is cropped and passed to currerBitmap together with
 * its rectangle. In POINT mode the first left click reports its coordinates to PointClickListener
 * and closes the form. Escape cancels: POINT mode reports (-1, -1), and currerBitmap always
 * receives a null bitmap. The mouse handlers share DownPoint, CatchStart and CatchRectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    public partial class CutterDialog : Form
    {
        public enum Type
        {
            SCREEN_SHOT,
            POINT
        }

        private Point DownPoint;
        private bool CatchStart;
        /// <summary>
        /// Static, so it is shared by every instance; each Load replaces it with a copy of that
        /// dialog's background.
        /// </summary>
        private static Bitmap originBmp;
        private Rectangle CatchRectangle;
        public CurrerBitmap currerBitmap;
        public CurrPoint PointClickListener;
        private Type type;

        public CutterDialog(Type type = Type.SCREEN_SHOT)
        {
            InitializeComponent();
            this.type = type;
        }

        private void CutterDialog_Load(object sender, EventArgs e)
        {
            //开启双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.Cursor = Cursors.Cross;
            // BackgroundImage must already be set when Load runs; the untouched copy lets every
            // MouseMove redraw from a clean snapshot.
            originBmp = new Bitmap(BackgroundImage);
        }

        private void CutterDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (type == Type.POINT)
                {
                    PointClickListener?.Invoke(-1, -1);
                }
                Close();
                // A null bitmap marks a cancel; the rectangle is whatever the last drag left, or
                // an empty one if nothing was dragged.
                currerBitmap?.Invoke(null, CatchRectangle);
            }
        }

        private void CutterDialog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                switch (type)
                {
                    case Type.SCREEN_SHOT:
                        // Ignores a second press while a drag is already in progress.
                        if (!CatchStart)
                        {
                            CatchStart = true;
                            DownPoint = new Point(e.X, e.Y);
                        } 
                        break;
                    case Type.POINT:
                        // Reports client coordinates of this form and closes right after.
                        PointClickListener?.Invoke(e.X, e.Y);
                        Close();
                        break;
                }
            }
            
            
        }

        private void CutterDialog_MouseMove(object sender, MouseEventArgs e)
        {
            // CatchStart is set only in SCREEN_SHOT mode, so nothing is drawn in POINT mode.
            if (CatchStart)
            {
                Bitmap copyBmp = (Bitmap)originBmp.Clone();
                Point currPoint = new Point(DownPoint.X, DownPoint.Y);
                Graphics g = Graphics.FromImage(copyBmp);
                Pen p = new Pen(Color.Red, 1.0f);
                // Normalises a drag in any direction, e.g. a press at (100,80) and a move to
                // (40,120) give width 60, height 40 and top-left (40,80).
                int width = Math.Abs(e.X - DownPoint.X);
                int height = Math.Abs(e.Y - DownPoint.Y);
                if (e.X<DownPoint.X)
                {
                    currPoint.X = e.X;
                }
                if (e.Y<DownPoint.Y)
                {
                    currPoint.Y = e.Y;
                }
                CatchRectangle = new Rectangle(currPoint, new Size(width, height));
                g.DrawRectangle(p, CatchRectangle);
                g.Dispose();
                p.Dispose();
                // Paints directly onto the form from the fresh copy, which also wipes the
                // rectangle drawn on the previous move.
                Graphics g2 = CreateGraphics();
                g2.DrawImage(copyBmp, new Point(0,0));
                g2.Dispose();
                copyBmp.Dispose();
            }
        }

        private void CutterDialog_MouseUp(object sender, MouseEventArgs e)
        {
            
            if (e.Button == MouseButtons.Left)
            {
                if (CatchStart)
                {
                    CatchStart = false;
                    // A click without a drag gives a zero-size area; the form stays open and
                    // CatchStart is already reset, so a new drag can begin.
                    if (CatchRectangle.Width == 0 || CatchRectangle.Height == 0)
                    {
                        Console.WriteLine("无效的区域");
                        return;
                    }
                    Bitmap bmp = new Bitmap(CatchRectangle.Width, CatchRectangle.Height);
                    // Copies the selected source region into the new bitmap at (0,0), at the same
                    // size.
                    Graphics.FromImage(bmp).DrawImage(originBmp, new Rectangle(0, 0, CatchRectangle.Width, CatchRectangle.Height), CatchRectangle, GraphicsUnit.Pixel);
                    BackgroundImage.Dispose();
                    BackgroundImage = null;
                    Close();
                    // Invoked after Close, with the newly created cropped bitmap.
                    currerBitmap?.Invoke(bmp, CatchRectangle);
                }
            }
        }

        public delegate void CurrerBitmap(Bitmap bitmap,Rectangle rectangle);

        public delegate void CurrPoint(int x,int y);
    }
}
