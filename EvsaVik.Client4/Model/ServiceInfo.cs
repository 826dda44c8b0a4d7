/*
 * Holds one service entry bound by Newtonsoft.Json. The JsonProperty attribute on each public
 * property names its payload key, and that key, not the C# name, decides which value lands where.
 * Flags such as is_hot, is_open and is_publish are kept as ints, not bools, so whatever number
 * arrives passes through unchanged. The properties only hold values: there is no validation or
 * conversion. There is also no ToString override, so formatting an instance as text gives its type
 * name.
 */
namespace EvsaVik.Client4.Model
{
    using Newtonsoft.Json;

    public class ServiceInfo
    {
        /// <summary>
        /// The backing fields are read and written only through their properties. A key absent from
        /// the payload leaves the ints and the long at 0 and the strings at null.
        /// </summary>
        private int addFlag;
        private int catId;
        private string channelCode;
        private string description;
        private int isHot;
        private int isOpen;
        private int isPublished;
        private int kbId;
        private string color;
        private string mspCode;
        private string mspName;
        private string name;
        private int picFlag;
        private int price;
        private string productCode;
        private long publishTimeTicks;
        private int rank;
        private int recSeq;
        private string recText;
        private string relService;
        private int score;
        private string serviceMobile;
        private string serviceDisplay;
        private int serviceLang;
        private string serviceLength;
        private int serviceNum;
        private int servicePeriod;
        private string serviceTime;
        private int serviceType;
        private string imageUrl;
        private string tags;
        /// <summary>
        /// This key is "addFlag" in camel case while the other keys use snake_case, so a payload
        /// sending "add_flag" would not bind here.
        /// </summary>
        [JsonProperty("addFlag")]
        public int AddFlag
        {
            get => this.addFlag;
            set => this.addFlag = value;
        }

        [JsonProperty("cat_id")]
        public int CatID
        {
            get => this.catId;
            set => this.catId = value;
        }

        [JsonProperty("channel_code")]
        public string ChannelCode
        {
            get => this.channelCode;
            set => this.channelCode = value;
        }

        [JsonProperty("description")]
        public string Description
        {
            get => this.description;
            set => this.description = value;
        }

        /// <summary>
        /// IsHot, IsOpen and IsPublished store their numbers as sent; nothing in the class reads or
        /// interprets them.
        /// </summary>
        [JsonProperty("is_hot")]
        public int IsHot
        {
            get => this.isHot;
            set => this.isHot = value;
        }

        [JsonProperty("is_open")]
        public int IsOpen
        {
            get => this.isOpen;
            set => this.isOpen = value;
        }

        [JsonProperty("is_publish")]
        public int IsPublished
        {
            get => this.isPublished;
            set => this.isPublished = value;
        }

        [JsonProperty("kb_id")]
        public int KBID
        {
            get => this.kbId;
            set => this.kbId = value;
        }

        /// <summary>
        /// Color is bound to the "m_pic" key, so it receives whatever string that key carries; the
        /// property name does not decide its content.
        /// </summary>
        [JsonProperty("m_pic")]
        public string Color
        {
            get => this.color;
            set => this.color = value;
        }

        [JsonProperty("msp_code")]
        public string MspCode
        {
            get => this.mspCode;
            set => this.mspCode = value;
        }

        [JsonProperty("msp_name")]
        public string MspName
        {
            get => this.mspName;
            set => this.mspName = value;
        }

        [JsonProperty("name")]
        public string Name
        {
            get => this.name;
            set => this.name = value;
        }

        [JsonProperty("pic_flag")]
        public int PicFlag
        {
            get => this.picFlag;
            set => this.picFlag = value;
        }

        /// <summary>
        /// Price is a whole-number int, and the class records no unit or scale for it.
        /// </summary>
        [JsonProperty("price")]
        public int Price
        {
            get => this.price;
            set => this.price = value;
        }
        [JsonProperty("product_code")]
        public string ProductCode
        {
            get => this.productCode;
            set => this.productCode = value;
        }

        /// <summary>
        /// Keeps the "publish_time" value as a raw long; nothing here converts it to a date, and
        /// the class does not state its unit.
        /// </summary>
        [JsonProperty("publish_time")]
        public long PublishTimeTicks
        {
            get => this.publishTimeTicks;
            set => this.publishTimeTicks = value;
        }

        [JsonProperty("rank")]
        public int Rank
        {
            get => this.rank;
            set => this.rank = value;
        }

        [JsonProperty("rec_seq")]
        public int RecSeq
        {
            get => this.recSeq;
            set => this.recSeq = value;
        }

        [JsonProperty("rec_text")]
        public string RecText
        {
            get => this.recText;
            set => this.recText = value;
        }

        [JsonProperty("rel_service")]
        public string RelService
        {
            get => this.relService;
            set => this.relService = value;
        }

        [JsonProperty("score")]
        public int Score
        {
            get => this.score;
            set => this.score = value;
        }

        [JsonProperty("serv_mobile")]
        public string ServiceMobile
        {
            get => this.serviceMobile;
            set => this.serviceMobile = value;
        }

        [JsonProperty("service_display")]
        public string ServiceDisplay
        {
            get => this.serviceDisplay;
            set => this.serviceDisplay = value;
        }

        [JsonProperty("service_lang")]
        public int ServiceLang
        {
            get => this.serviceLang;
            set => this.serviceLang = value;
        }

        /// <summary>
        /// ServiceLength and ServiceTime are strings while ServiceNum and ServicePeriod are ints,
        /// so the first two are kept as text exactly as received.
        /// </summary>
        [JsonProperty("service_length")]
        public string ServiceLength
        {
            get => this.serviceLength;
            set => this.serviceLength = value;
        }

        [JsonProperty("service_num")]
        public int ServiceNum
        {
            get => this.serviceNum;
            set => this.serviceNum = value;
        }

        [JsonProperty("service_period")]
        public int ServicePeriod
        {
            get => this.servicePeriod;
            set => this.servicePeriod = value;
        }

        [JsonProperty("service_time")]
        public string ServiceTime
        {
            get => this.serviceTime;
            set => this.serviceTime = value;
        }

        [JsonProperty("service_type")]
        public int ServiceType
        {
            get => this.serviceType;
            set => this.serviceType = value;
        }

        /// <summary>
        /// Reads "show_pic", a different key from "m_pic" (bound to Color) and "pic_flag" (bound to
        /// PicFlag); each key fills only its own property.
        /// </summary>
        [JsonProperty("show_pic")]
        public string ImageUrl
        {
            get => this.imageUrl;
            set => this.imageUrl = value;
        }

        /// <summary>
        /// Tags is a single string; the class does not split it into separate values.
        /// </summary>
        [JsonProperty("tags")]
        public string Tags
        {
            get => this.tags;
            set => this.tags = value;
        }
    }
}
