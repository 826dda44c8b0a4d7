/*
 * Holds a user's account details and session token for Newtonsoft.Json. PascalCase keys such as
 * "UserNickName" and "SessionToken" bind to plain get/set properties.
 */
namespace EvsaVik.Client4.Model
{
    using Newtonsoft.Json;

    public class UserInfo
    {
        private string id;
        private string userAccount;
        private string userSubAccount;
        private string nickName;
        /// <summary>
        /// Gender is a string here, unlike the int Gender in EngineerInfo, so the two cannot be
        /// compared without a conversion.
        /// </summary>
        private string gender;
        private string sessionToken;
        [JsonProperty("Id")]
        public string ID
        {
            get => this.id;
            set => this.id = value;
        }

        [JsonProperty("UserAccount")]
        public string UserAccount
        {
            get => this.userAccount;
            set => this.userAccount = value;
        }

        [JsonProperty("UserSubAccount")]
        public string UserSubAccount
        {
            get => this.userSubAccount;
            set => this.userSubAccount = value;
        }

        [JsonProperty("UserNickName")]
        public string NickName
        {
            get => this.nickName;
            set => this.nickName = value;
        }

        [JsonProperty("UserSex")]
        public string Gender
        {
            get => this.gender;
            set => this.gender = value;
        }

        /// <summary>
        /// SessionToken is serialized like any other property, so writing this object back to JSON
        /// includes the token.
        /// </summary>
        [JsonProperty("SessionToken")]
        public string SessionToken
        {
            get => this.sessionToken;
            set => this.sessionToken = value;
        }
    }
}
