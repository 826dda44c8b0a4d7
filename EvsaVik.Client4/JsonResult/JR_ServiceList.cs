/*
 * Describes a reply whose content stays a raw string, plus a nested ServiceInfo record that maps
 * each snake_case key of a service entry onto a C# property. Nothing in JR_ServiceList itself has
 * type ServiceInfo, so that record is only filled when it is deserialized on its own.
 */
namespace EvsaVik.Client4.JsonResult
{
    public class JR_ServiceList
    {
        public int ResultCode { get; set; }
        public string ResultMsg { get; set; }
        /// <summary>
        /// Kept as a string, so any structure inside it has to be parsed separately.
        /// </summary>
        public string ResultContent { get; set; }

        /// <summary>
        /// Every property is bound by an explicit JsonProperty name, so renaming a C# property does
        /// not change the JSON key it reads.
        /// </summary>
        public class ServiceInfo
        {
            [Newtonsoft.Json.JsonProperty("addFlag")]
            public int AddFlag { get; set; }

            [Newtonsoft.Json.JsonProperty("cat_id")]
            public int CatID { get; set; }

            [Newtonsoft.Json.JsonProperty("channel_code")]
            public string ChannelCode { get; set; }

            [Newtonsoft.Json.JsonProperty("description")]
            public string Description { get; set; }

            /// <summary>
            /// Flags such as is_hot, is_open and is_publish are read as ints, and an absent key
            /// leaves them at 0.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("is_hot")]
            public int IsHot { get; set; }

            [Newtonsoft.Json.JsonProperty("is_open")]
            public int IsOpen { get; set; }

            [Newtonsoft.Json.JsonProperty("is_publish")]
            public int IsPublished { get; set; }

            [Newtonsoft.Json.JsonProperty("kb_id")]
            public int KBID { get; set; }

            [Newtonsoft.Json.JsonProperty("m_pic")]
            public string M_Pic { get; set; }

            [Newtonsoft.Json.JsonProperty("msp_code")]
            public string MspCode { get; set; }

            [Newtonsoft.Json.JsonProperty("msp_name")]
            public string MspName { get; set; }

            /// <summary>
            /// JSON "name" lands in Title, not in a property called Name.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("name")]
            public string Title { get; set; }

            [Newtonsoft.Json.JsonProperty("pic_flag")]
            public int PicFlag { get; set; }

            [Newtonsoft.Json.JsonProperty("price")]
            public int Price { get; set; }

            [Newtonsoft.Json.JsonProperty("product_code")]
            public string ProductCode { get; set; }

            /// <summary>
            /// Read as a 64-bit integer; this class sets no unit for it.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("publish_time")]
            public long PublishTimeTicks { get; set; }

            [Newtonsoft.Json.JsonProperty("rank")]
            public int Rank { get; set; }

            [Newtonsoft.Json.JsonProperty("rec_seq")]
            public int RecSeq { get; set; }

            [Newtonsoft.Json.JsonProperty("rec_text")]
            public string RecText { get; set; }

            [Newtonsoft.Json.JsonProperty("rel_service")]
            public string RelService { get; set; }

            [Newtonsoft.Json.JsonProperty("score")]
            public int Score { get; set; }

            [Newtonsoft.Json.JsonProperty("serv_mobile")]
            public string ServiceMobile { get; set; }

            [Newtonsoft.Json.JsonProperty("service_display")]
            public string ServiceDisplay { get; set; }

            [Newtonsoft.Json.JsonProperty("service_lang")]
            public int ServiceLang { get; set; }

            /// <summary>
            /// service_length and service_time are strings while service_period is an int, so those
            /// two keep whatever text the server sends.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("service_length")]
            public string ServiceLength { get; set; }

            [Newtonsoft.Json.JsonProperty("service_num")]
            public int ServiceNum { get; set; }

            [Newtonsoft.Json.JsonProperty("service_period")]
            public int ServicePeriod { get; set; }

            [Newtonsoft.Json.JsonProperty("service_time")]
            public string ServiceTime { get; set; }

            [Newtonsoft.Json.JsonProperty("service_type")]
            public int ServiceType { get; set; }

            /// <summary>
            /// JSON "show_pic" lands in ImageUrl, separate from the m_pic and pic_flag keys.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("show_pic")]
            public string ImageUrl { get; set; }

            [Newtonsoft.Json.JsonProperty("tags")]
            public string Tags { get; set; }

        }
    }

}
