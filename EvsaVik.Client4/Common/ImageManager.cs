using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.Windows.Media.Imaging;

namespace EvsaVik.Client4.Common
{
	/// <summary>
	/// Image manager.
	/// </summary>
	public class ImageManager
	{
		/// <summary>
		/// Never assigned, so it is always null.
		/// </summary>
		private static Dictionary<string, BitmapSource> _imageDictionary;

		public static Dictionary<string, BitmapSource> ImageDictionary {
			get { return _imageDictionary; }
			private set { _imageDictionary = value; }
		}

		public static void DownloadImage (string url)
		{
			// The url is passed as the callback state but the callback never reads it.
			ThreadPool.QueueUserWorkItem (new WaitCallback ((obj) => {
				var client = new WebClient ();
			}), url);
		}
	}
}
