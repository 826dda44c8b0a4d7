/*
 * Reply whose content is an object holding one "return" string. ResultContent has no attribute, so
 * Newtonsoft matches its key by the property name.
 */
namespace EvsaVik.Client4.JsonResult
{
    using Newtonsoft.Json;


    public class JR_ServiceCatList
    {

        [JsonProperty("ResultCode")]
        public int ResultCode { get; set; }

        [JsonProperty("ResultMsg")]
        public string ResultMsg { get; set; }

        public ServiceCatList ResultContent { get; set; }

        public class ServiceCatList
        {
            [JsonProperty("return")]
            public string Content { get; set; }
        }
    }

}
