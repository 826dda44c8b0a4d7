namespace EvsaVik.Client4.JsonResult
{
    using System.Collections.Generic;

    using EvsaVik.Client4.Model;

    using Newtonsoft.Json;

    /// <summary>
    /// Default engineer list reply; ResultContent is null when the reply carries no list.
    /// </summary>
    public class JR_EngineerList
    {
        [JsonProperty("ResultCode")]
        public int ResultCode { get; set; }

        [JsonProperty("ResultContent")]
        public List<EngineerInfo> ResultContent { get; set; }
    }
}
