using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CameraViewerPro
{
    /// <summary>
    /// Motion detection of one camera: each frame, shrunk to the 160 x 120 grey picture the
    /// zones are kept in, is compared with a background that learns at the learning rate.
    /// The activity level (0-255) is the largest difference inside the zones (the whole
    /// picture when there are none); motion is when it reaches the threshold.
    /// </summary>
    [Serializable]
    public class DetectMotion
    {
        public const int Width = 160;
        public const int Height = 120;

        [NonSerialized]
        private float[] background;
        [NonSerialized]
        private int[] difference;
        [NonSerialized]
        private Rectangle motionRectangle;

        /// <summary>
        /// Compares the frame with the background, then lets the background learn from it.
        /// </summary>
        /// <returns>The activity level, 0-255.</returns>
        public int Detect(Bitmap frame, double learningRate, Rectangle[] zones, int threshold, bool filterEnabled)
        {
            byte[] grey = Grey(frame);
            int n = Width * Height;
            if (background == null)
            {
                background = new float[n];
                for (int i = 0; i < n; i++)
                    background[i] = grey[i];
            }
            int[] raw = new int[n];
            for (int i = 0; i < n; i++)
            {
                raw[i] = (int)Math.Abs(grey[i] - background[i]);
                background[i] += (float)((grey[i] - background[i]) * learningRate);
            }
            difference = filterEnabled ? Filter(raw) : raw;

            int activity = 0;
            int left = Width, top = Height, right = -1, bottom = -1;
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    if (!InZones(zones, x, y))
                        continue;
                    int value = difference[y * Width + x];
                    activity = Math.Max(activity, value);
                    if (value >= threshold)
                    {
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            motionRectangle = (right < 0) ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
            return Math.Min(255, activity);
        }

        /// <summary>
        /// The rectangle round the change that reached the threshold, in the frame's own size.
        /// </summary>
        public Rectangle MotionRectangle(Size frameSize)
        {
            return new Rectangle(motionRectangle.X * frameSize.Width / Width, motionRectangle.Y * frameSize.Height / Height,
                motionRectangle.Width * frameSize.Width / Width, motionRectangle.Height * frameSize.Height / Height);
        }

        /// <summary>
        /// The last difference as a grey picture.
        /// </summary>
        public Bitmap DifferenceBitmap()
        {
            Bitmap bitmap = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
            if (difference == null)
                return bitmap;
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    int value = Math.Min(255, difference[y * Width + x]);
                    bitmap.SetPixel(x, y, Color.FromArgb(value, value, value));
                }
            return bitmap;
        }

        /// <summary>
        /// Forgets the background, so that it settles again.
        /// </summary>
        public void Reset()
        {
            background = null;
        }

        //A pixel keeps no more of its change than its most changed neighbour has: lone pixels drop out
        private static int[] Filter(int[] raw)
        {
            int[] filtered = new int[raw.Length];
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    int neighbour = 0;
                    if (x > 0) neighbour = Math.Max(neighbour, raw[y * Width + x - 1]);
                    if (x < Width - 1) neighbour = Math.Max(neighbour, raw[y * Width + x + 1]);
                    if (y > 0) neighbour = Math.Max(neighbour, raw[(y - 1) * Width + x]);
                    if (y < Height - 1) neighbour = Math.Max(neighbour, raw[(y + 1) * Width + x]);
                    filtered[y * Width + x] = Math.Min(raw[y * Width + x], neighbour);
                }
            return filtered;
        }

        private static bool InZones(Rectangle[] zones, int x, int y)
        {
            if (zones == null || zones.Length == 0)
                return true;
            foreach (Rectangle zone in zones)
                if (zone.Contains(x, y))
                    return true;
            return false;
        }

        //The frame shrunk to 160 x 120 grey levels
        private static byte[] Grey(Bitmap frame)
        {
            byte[] grey = new byte[Width * Height];
            using (Bitmap small = new Bitmap(Width, Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics graphics = Graphics.FromImage(small))
                    graphics.DrawImage(frame, 0, 0, Width, Height);
                BitmapData data = small.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[data.Stride];
                for (int y = 0; y < Height; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, data.Stride);
                    for (int x = 0; x < Width; x++)
                        grey[y * Width + x] = (byte)((row[x * 3] + row[x * 3 + 1] + row[x * 3 + 2]) / 3);
                }
                small.UnlockBits(data);
            }
            return grey;
        }
    } // End DetectMotion class.

} // End namespace CameraViewerPro.
