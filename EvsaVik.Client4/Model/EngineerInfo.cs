/*
 * Holds one engineer record for Newtonsoft.Json. Each public property is tied to a payload key
 * such as "acco_id" or "eng_pic" by its JsonProperty attribute. The C# names can change freely,
 * but the keys must match the payload. Properties only store and return their backing fields, with
 * no checks or conversion.
 */
namespace EvsaVik.Client4.Model
{
    using Newtonsoft.Json;

    public class EngineerInfo
    {
        /// <summary>
        /// The fields carry no attributes; Newtonsoft.Json binds the public properties instead. A
        /// key missing from the payload leaves the int fields at 0 and the string fields at null.
        /// </summary>
        private int id;
        private string account;
        private string accountId;
        private string name;
        private string special;
        private string description;
        private string imageUrl;
        private int gender;
        private int status;
        [JsonProperty("id")]
        public int ID
        {
            get => this.id;
            set => this.id = value;
        }

        [JsonProperty("account")]
        public string Account
        {
            get => this.account;
            set => this.account = value;
        }

        [JsonProperty("acco_id")]
        public string AccountID
        {
            get => this.accountId;
            set => this.accountId = value;
        }

        [JsonProperty("name")]
        public string Name
        {
            get => this.name;
            set => this.name = value;
        }

        [JsonProperty("eng_specialty")]
        public string Special
        {
            get => this.special;
            set => this.special = value;
        }

        [JsonProperty("eng_detail")]
        public string Description
        {
            get => this.description;
            set => this.description = value;
        }

        [JsonProperty("eng_pic")]
        public string ImageUrl
        {
            get => this.imageUrl;
            set => this.imageUrl = value;
        }

        [JsonProperty("sex")]
        public int Gender
        {
            get => this.gender;
            set => this.gender = value;
        }
        [JsonProperty("status")]
        public int Status
        {
            get => this.status;
            set => this.status = value;
        }

        /// <summary>
        /// Returns Name alone, so formatting the object as text shows the engineer's name, or null
        /// when Name was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
