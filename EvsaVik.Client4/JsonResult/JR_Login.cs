/*
 * Deserialization target for a login reply: a result code and message, plus a nested content
 * object that bundles the user record, the account record and a list of SPackInfo items.
 */
namespace EvsaVik.Client4.JsonResult
{
    using System.Collections.Generic;

    using EvsaVik.Client4.Model;

    using Newtonsoft.Json;

    public class JR_Login
    {
        [JsonProperty("ResultCode")]
        public int ResultCode { get; set; }

        [JsonProperty("ResultMsg")]
        public string ResultMsg { get; set; }

        [JsonProperty("ResultContent")]
        public LoginContent ResultContent { get; set; }

        public class LoginContent
        {

            [JsonProperty("UserInfo")]
            public UserInfo UserInfo { get; set; }
            /// <summary>
            /// JSON key "Account" fills the property named CommUserInfo.
            /// </summary>
            [JsonProperty("Account")]
            public CommAccountInfo CommUserInfo { get; set; }
            [JsonProperty("SPackList")]
            public List<SPackInfo> SPackList { get; set; }
        }
    }
}
