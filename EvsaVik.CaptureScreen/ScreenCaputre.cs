using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace EvsaVik.CaptureScreen
{
    /// <summary>
    /// Captures the whole (virtual) screen into a PNG file in the given folder. Both events are
    /// raised on the thread that called StartCaputre.
    /// </summary>
    public class ScreenCaputre
    {
        readonly string _folder;

        public ScreenCaputre(string folder)
        {
            _folder = folder;
        }

        public event EventHandler<ScreenCaputredEventArgs> ScreenCaputred;

        /// <summary>
        /// Raised when the capture fails or is smaller than the minimum size.
        /// </summary>
        public event EventHandler<EventArgs> ScreenCaputreCancelled;

        /// <summary>
        /// Captures after delay milliseconds, so a window hidden just before is gone from the
        /// screen. Returns true; the outcome comes as one of the two events.
        /// </summary>
        public bool StartCaputre(int delay, System.Windows.Size minSize)
        {
            DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(delay) };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Caputre(minSize);
            };
            timer.Start();
            return true;
        }

        void Caputre(System.Windows.Size minSize)
        {
            BitmapSource bmp = null;
            try
            {
                Rectangle area = SystemInformation.VirtualScreen;
                if (area.Width >= minSize.Width && area.Height >= minSize.Height)
                {
                    string fileName = Path.Combine(_folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png");
                    using (Bitmap screen = new Bitmap(area.Width, area.Height))
                    {
                        using (Graphics g = Graphics.FromImage(screen))
                        {
                            g.CopyFromScreen(area.Location, System.Drawing.Point.Empty, area.Size);
                        }
                        screen.Save(fileName, ImageFormat.Png);
                    }
                    bmp = BitmapFrame.Create(new Uri(fileName), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                }
            }
            catch (Exception)
            {
                // A failed capture is reported as cancelled.
            }

            if (bmp != null)
            {
                if (ScreenCaputred != null)
                    ScreenCaputred(this, new ScreenCaputredEventArgs(bmp));
            }
            else if (ScreenCaputreCancelled != null)
            {
                ScreenCaputreCancelled(this, EventArgs.Empty);
            }
        }
    }
}
