/*
 * Holds an account name, password and account id as strings, which Newtonsoft.Json maps to the
 * JSON keys AccoName, Pwd and AccoId rather than to the property names.
 */
using Newtonsoft.Json;

namespace EvsaVik.Client4.Model
{
    using Account               = System.String;
    using Password              = System.String;
    using AccountID             = System.String;

    public class CommAccountInfo
    {
        private Account account;
        private Password password;
        private AccountID accountID;

        [JsonProperty("AccoName")]
        public Account Account {
            get { return this.account; }
            set { this.account = value; }
        }

        [JsonProperty("Pwd")]
        public Password Password {
            get { return this.password; }
            set { this.password = value; }
        }

        /// <summary>
        /// AccountID aliases System.String, so the id travels as JSON text, not a number.
        /// </summary>
        [JsonProperty("AccoId")]
        public AccountID AccountID {
            get { return this.accountID; }
            set { this.accountID = value; }
        }
    }
}
