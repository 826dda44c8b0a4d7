/*
 * Deserialization target for a reply that carries one ServiceInfo and its list of EngineerInfo
 * entries inside a nested content object, next to the result code and message.
 */
namespace EvsaVik.Client4.JsonResult
{
    using System.Collections.Generic;

    using EvsaVik.Client4.Model;

    using Newtonsoft.Json;

    public class JR_ServiceInfo
    {
        [JsonProperty("ResultCode")]
        public int ResultCode { get; set; }

        [JsonProperty("ResultMsg")]
        public string ResultMsg { get; set; }

        [JsonProperty("ResultContent")]
        public Content ResultContent { get; set; }

        public class Content
        {
            [JsonProperty("ServiceInfo")]
            public ServiceInfo ServiceInfo { get; set; }
            [JsonProperty("EngineerList")]
            public List<EngineerInfo> EngineerList { get; set; }
        }
    }
}
