/*
 * Holds four values that Newtonsoft.Json reads and writes under the keys named in each
 * JsonProperty attribute; the using aliases make Flag an int and Account, Password and UserID
 * plain strings.
 */
using Newtonsoft.Json;

namespace EvsaVik.Client4.JsonResult
{
    using Flag             = System.Int32;
    using Account          = System.String;
    using Password         = System.String;
    using UserID           = System.String;

    public class JR_Register
    {
        private Flag flag;
        private Account account;
        private Password password;
        private UserID userID;

        [JsonProperty("Flag")]
        public Flag Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }

        [JsonProperty("Account")]
        public Account Account
        {
            get { return this.account; }
            set { this.account = value; }
        }

        /// <summary>
        /// The JSON key is Pwd, not Password, so payloads must use that name for the value to bind.
        /// </summary>
        [JsonProperty("Pwd")]
        public Password Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        [JsonProperty("UserId")]
        public UserID UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }
    }
}
