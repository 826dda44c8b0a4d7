using System;
using System.Windows.Media.Imaging;

namespace EvsaVik.CaptureScreen
{
    /// <summary>
    /// Carries the capture, loaded from the PNG just saved.
    /// </summary>
    public class ScreenCaputredEventArgs : EventArgs
    {
        public ScreenCaputredEventArgs(BitmapSource bmp)
        {
            Bmp = bmp;
        }

        public BitmapSource Bmp { get; private set; }
    }
}
