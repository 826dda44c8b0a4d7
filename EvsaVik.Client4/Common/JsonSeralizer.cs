using Newtonsoft.Json;

namespace EvsaVik.Client4.Common
{
    public class JsonSeralizer
    {
        /// <summary>
        /// Uses Json.NET's default settings; malformed json throws from here to the caller.
        /// </summary>
        public static T JsonStringToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
