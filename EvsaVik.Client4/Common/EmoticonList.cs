/*
 * Loads emoticon definitions once from emoticons.xml in the Emotions folder under the application
 * data path and keeps them in a static list that Emotions returns. Each Face element becomes an
 * Emoticon whose image path comes from its name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using EvsaVik.Client4.Config;

namespace EvsaVik.Client4.Common
{
public static class EmoticonList
{
	public class Emoticon
	{
		string _pattern;

		public string Pattern {
			get { return _pattern; }
			set { _pattern = value; }
		}
		string _name;

		public string Name {
			get { return _name; }
			set { _name = value; }
		}
		int _circles;

		public int Circles {
			get { return _circles; }
			set { _circles = value; }
		}
		string _desc;

		public string Desc {
			get { return _desc; }
			set { _desc = value; }
		}
		string _emoticonImage;

		public string EmoticonImage {
			get { return _emoticonImage; }
			set { _emoticonImage = value; }
		}
	}

	private static List<Emoticon> _emotions;
	public static List<Emoticon> Emotions {
		get {
			if (_emotions == null)
				_emotions = new List<Emoticon>();

			// Only a non-empty list counts as loaded, so a missing file or a file with no faces
			// makes every access try the load again.
			if (_emotions.Count > 0)
				return _emotions;

			var imageFolder = Path.Combine(AppConfig.DataPath, "Emotions");
			var emotionFile = Path.Combine(imageFolder, "emoticons.xml");
			if (File.Exists(emotionFile)) {
				XElement root = XElement.Load(emotionFile);
				try {
					var faceElements = root.Element ("Faces").Elements ("Face");
					foreach (var face in faceElements) {
						var emotion = new Emoticon ();
						emotion.Pattern = face.Attribute ("patterns").Value;
						emotion.Desc = face.Attribute ("desc").Value;
						emotion.Name = face.Attribute ("name").Value;
						// For example, the name "Emotions/smile" yields smile.gif inside the
						// Emotions folder.
						emotion.EmoticonImage = Path.Combine (imageFolder, emotion.Name.Replace("Emotions/", string.Empty) + ".gif");
						_emotions.Add (emotion);
					}
				} catch (Exception ex) {
					// A missing attribute makes .Value throw, but faces read before it stay in the
					// list and are then served as cached.
					Console.WriteLine (ex.Message);
				}
			}
			return _emotions;
		}
	}

}
}
