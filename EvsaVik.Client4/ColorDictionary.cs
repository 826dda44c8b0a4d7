/*
 * Maps keys of the form "n_m" to "#rrggbb" color strings, filled once in the constructor and
 * shared through the lazily created Instance.
 */
using System.Collections.Generic;

namespace EvsaVik.Client4
{
    public class ColorDictionary : Dictionary<string, string>
    {
        private static ColorDictionary _instance;

        /// <summary>
        /// Keys must be unique because Dictionary.Add throws on a duplicate; pairs such as "2_3"
        /// are absent, so the indexer throws for them while TryGetValue returns false.
        /// </summary>
        public ColorDictionary()
        {
            Add("1_1", "#35a7a9");
            Add("1_2", "#085a99");
            Add("1_3", "#01a300");
            Add("1_4", "#29abe2");
            Add("1_5", "#edcb59");
            Add("1_6", "#9e0a0e");

            Add("2_1", "#052fcf");
            Add("2_2", "#e43e02");
            Add("2_5", "#fe6f06");

            Add("3_3", "#63c7d6");
            Add("3_5", "#002b70");

            Add("4_1", "#b01a40");
            Add("4_2", "#009fb2");
            Add("4_3", "#ecac00");
            Add("4_4", "#709e2f");
            Add("4_5", "#c1272d");
            Add("4_6", "#0158cb");

            Add("5_1", "#acbbc8");
            Add("5_2", "#bc1c48");
            Add("5_3", "#2372a2");
            Add("5_4", "#9e005d");
            Add("5_5", "#33994b");

            Add("6_1", "#94c949");
            Add("6_2", "#96519e");
            Add("6_4", "#e86eb2");
        }

        public static ColorDictionary Instance
        {
            get
            {
                // The first read builds the table, and later reads return that same object, so
                // edits through it reach every caller.
                if (_instance == null) _instance = new ColorDictionary();
                return _instance;
            }
        }
    }
}
