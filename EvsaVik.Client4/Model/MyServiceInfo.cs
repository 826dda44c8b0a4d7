/*
 * Plain data holder for one special-service record exchanged as JSON. Each private field backs a
 * public property, and its JsonProperty attribute binds it to a snake_case key, so Json.NET reads
 * and writes these properties by those keys rather than by their C# names. The accessors only
 * store and return values. Nothing here enforces ranges or links between fields, such as the start
 * coming before the end or the used count staying within the allowed count. A key missing from the
 * JSON leaves its default: null for strings and 0 for ints.
 */
namespace EvsaVik.Client4.Model
{
    /// <summary>
    /// 特服信息
    /// </summary>
    public class MyServiceInfo
    {
        private string account;
        /// <summary>
        /// 账号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("account")]
        public string Account
        {
            get
            {
                return this.account;
            }
            set
            {
                this.account = value;
            }
        }
        private string channelCode;
        /// <summary>
        /// 渠道编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channel_code")]
        public string ChannelCode
        {
            get
            {
                return this.channelCode;
            }
            set
            {
                this.channelCode = value;
            }
        }
        /// <summary>
        /// EndTime is kept in a signed 32-bit int, so its largest value is 2147483647. A missing
        /// end_time key gives 0, which reads as the epoch itself rather than as absent.
        /// </summary>
        private int endTime;
        /// <summary>
        /// 特服到期时间，unix时间戳
        /// </summary>
        [Newtonsoft.Json.JsonProperty("end_time")]
        public int EndTime
        {
            get
            {
                return this.endTime;
            }
            set
            {
                this.endTime = value;
            }
        }
        /// <summary>
        /// ID is 0 when the JSON has no id key, so a default cannot be told apart from a real id of
        /// 0.
        /// </summary>
        private int id;
        /// <summary>
        /// 编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id")]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        /// <summary>
        /// The serialized key is m_pic, whatever the C# property is called.
        /// </summary>
        private string mPic;
        [Newtonsoft.Json.JsonProperty("m_pic")]
        public string M_Pic
        {
            get
            {
                return this.mPic;
            }
            set
            {
                this.mPic = value;
            }
        }
        private string mspCode;
        /// <summary>
        /// 厂商代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("msp_code")]
        public string MspCode
        {
            get
            {
                return this.mspCode;
            }
            set
            {
                this.mspCode = value;
            }
        }
        /// <summary>
        /// Note, ProductCode, ShowPic and the other string properties stay null for a JSON null or
        /// a missing key, so code that displays them must handle null.
        /// </summary>
        private string note;
        [Newtonsoft.Json.JsonProperty("note")]
        public string Note
        {
            get
            {
                return this.note;
            }
            set
            {
                this.note = value;
            }
        }
        private string productCode;
        [Newtonsoft.Json.JsonProperty("product_code")]
        public string ProductCode
        {
            get
            {
                return this.productCode;
            }
            set
            {
                this.productCode = value;
            }
        }
        /// <summary>
        /// PurchaseTime has the same int range as EndTime. This class does not compare it with
        /// StartTime or EndTime.
        /// </summary>
        private int purchaseTime;
        /// <summary>
        /// 购买时间，unix时间戳
        /// </summary>
        [Newtonsoft.Json.JsonProperty("purchase_time")]
        public int PurchaseTime
        {
            get
            {
                return this.purchaseTime;
            }
            set
            {
                this.purchaseTime = value;
            }
        }
        private string serviceDisplay;
        /// <summary>
        /// 特服名称，简单易懂，显示给用户看
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service_display")]
        public string ServiceDisplay
        {
            get
            {
                return this.serviceDisplay;
            }
            set
            {
                this.serviceDisplay = value;
            }
        }
        private string serviceName;
        /// <summary>
        /// 特服名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service_name")]
        public string ServiceName
        {
            get
            {
                return this.serviceName;
            }
            set
            {
                this.serviceName = value;
            }
        }
        /// <summary>
        /// ServicePeriod and the time fields are stored independently. With a 30-day period, the
        /// class does not derive or check the span of 30 × 86400 = 2592000 seconds between
        /// StartTime and EndTime.
        /// </summary>
        private int servicePeriod;
        /// <summary>
        /// 特服有效期 ， 单位天
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service_period")]
        public int ServicePeriod
        {
            get
            {
                return this.servicePeriod;
            }
            set
            {
                this.servicePeriod = value;
            }
        }
        /// <summary>
        /// The price is an int in fen, so 1990 means 19.90 yuan. Divide by 100 only for display,
        /// and keep sums in integers to avoid rounding.
        /// </summary>
        private int servicePrice;
        /// <summary>
        /// 特服价格 ， 单位分
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service_price")]
        public int ServicePrice
        {
            get
            {
                return this.servicePrice;
            }
            set
            {
                this.servicePrice = value;
            }
        }
        /// <summary>
        /// Check ServiceTimes for 0 before comparing it with UsedTimes. Otherwise an unlimited
        /// service with UsedTimes 5 and ServiceTimes 0 would look used up.
        /// </summary>
        private int serviceTimes;
        /// <summary>
        ///  特服的授权使用次数 ， 0表示无限次，其它数值表示具体次数 ， 比如往COV_KEY_WRITE表里写入100行数据后，次特服失效。
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service_times")]
        public int ServiceTimes
        {
            get
            {
                return this.serviceTimes;
            }
            set
            {
                this.serviceTimes = value;
            }
        }
        /// <summary>
        /// ServiceType and Status are bare ints with no enum behind them in this class. Their codes
        /// are not defined here, so a 0 may be a real code or just a missing key.
        /// </summary>
        private int serviceType;
        [Newtonsoft.Json.JsonProperty("service_type")]
        public int ServiceType
        {
            get
            {
                return this.serviceType;
            }
            set
            {
                this.serviceType = value;
            }
        }
        private string showPic;
        [Newtonsoft.Json.JsonProperty("show_pic")]
        public string ShowPic
        {
            get
            {
                return this.showPic;
            }
            set
            {
                this.showPic = value;
            }
        }
        /// <summary>
        /// StartTime has the same int type as EndTime. The class does not convert it to a date or
        /// check it against EndTime.
        /// </summary>
        private int startTime;
        /// <summary>
        /// 生效时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("start_time")]
        public int StartTime
        {
            get
            {
                return this.startTime;
            }
            set
            {
                this.startTime = value;
            }
        }
        private int status;
        [Newtonsoft.Json.JsonProperty("status")]
        public int Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }
        /// <summary>
        /// UsedTimes is stored exactly as received and is not clamped to ServiceTimes, so the data
        /// can hold a used count above the limit.
        /// </summary>
        private int usedTimes;
        /// <summary>
        /// 已经使用的次数
        /// </summary>
        [Newtonsoft.Json.JsonProperty("used_times")]
        public int UsedTimes
        {
            get
            {
                return this.usedTimes;
            }
            set
            {
                this.usedTimes = value;
            }
        }
    }
}
