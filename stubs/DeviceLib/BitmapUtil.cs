// Stand-in for the DeviceLib library (DeviceLib.capture.BitmapUtil): screen capture and the image steps before recognising an amount.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DeviceLib.capture
{
    public class BitmapUtil
    {
        /// <summary>The screen area at (x, y) of width x height.</summary>
        public static Bitmap SubPicture(int x, int y, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(x, y, 0, 0, new Size(width, height));
            }
            return bitmap;
        }

        /// <summary>A grey copy with light and dark swapped.</summary>
        public static Bitmap GrayReverse(Bitmap bitmap)
        {
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height);
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    int v = 255 - gray(bitmap.GetPixel(x, y));
                    result.SetPixel(x, y, Color.FromArgb(v, v, v));
                }
            }
            return result;
        }

        /// <summary>A copy multiple times as wide and high.</summary>
        public static Bitmap ScaleToSize(Bitmap bitmap, double multiple)
        {
            Bitmap result = new Bitmap(Math.Max(1, (int)(bitmap.Width * multiple)), Math.Max(1, (int)(bitmap.Height * multiple)));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bitmap, 0, 0, result.Width, result.Height);
            }
            return result;
        }

        /// <summary>
        /// A black-and-white copy: pixels darker than average turn black, the others white; then
        /// the black is thinned erosion times and thickened expansion times (3x3). b is taken as
        /// given; the conversion is the same either way.
        /// </summary>
        public static Bitmap ConvertToBpp(Bitmap bitmap, int average, int erosion, int expansion, bool b)
        {
            int w = bitmap.Width, h = bitmap.Height;
            bool[,] black = new bool[w, h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    black[x, y] = gray(bitmap.GetPixel(x, y)) < average;
                }
            }
            for (int i = 0; i < erosion; i++)
            {
                black = morph(black, true);
            }
            for (int i = 0; i < expansion; i++)
            {
                black = morph(black, false);
            }
            Bitmap result = new Bitmap(w, h);
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    result.SetPixel(x, y, black[x, y] ? Color.Black : Color.White);
                }
            }
            return result;
        }

        /// <summary>Erosion keeps a black pixel only when its whole 3x3 block is black; dilation blackens it when any is.</summary>
        private static bool[,] morph(bool[,] black, bool erode)
        {
            int w = black.GetLength(0), h = black.GetLength(1);
            bool[,] result = new bool[w, h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    bool all = true, any = false;
                    for (int dy = -1; dy <= 1; dy++)
                    {
                        for (int dx = -1; dx <= 1; dx++)
                        {
                            int nx = x + dx, ny = y + dy;
                            bool v = nx >= 0 && ny >= 0 && nx < w && ny < h && black[nx, ny];
                            all &= v;
                            any |= v;
                        }
                    }
                    result[x, y] = erode ? all : any;
                }
            }
            return result;
        }

        private static int gray(Color c)
        {
            return (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
        }
    }
}
