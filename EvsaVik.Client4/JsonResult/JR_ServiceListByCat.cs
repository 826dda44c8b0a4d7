/*
 * Reply holding a result code, a message and content kept as an unparsed string, each bound by an
 * explicit JSON name.
 */
namespace EvsaVik.Client4.JsonResult
{
    using Newtonsoft.Json;

    public class JR_ServiceListByCat
    {
        [JsonProperty("ResultCode")]
        public int ResultCode { get; set; }

        [JsonProperty("ResultMsg")]
        public string ResultMsg { get; set; }

        [JsonProperty("ResultContent")]
        public string ResultContent { get; set; }

    }
}
