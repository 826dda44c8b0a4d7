/*
 * Holds one service category for Newtonsoft.Json. Keys such as "cat_img", "parent_id" and "rank"
 * map onto plain get/set properties with no validation.
 */
namespace EvsaVik.Client4.Model
{
    using Newtonsoft.Json;

    public class ServiceCatInfo
    {
        private string catImage;
        private string channelCode;
        private int id;
        private string name;
        /// <summary>
        /// ParentID is an int, so a category read without a "parent_id" key gets 0, the same value
        /// as one sent with 0.
        /// </summary>
        private int parentId;
        private int rank;
        [JsonProperty("cat_img")]

        public string CatImage

        {

            get => this.catImage;

            set => this.catImage = value;

        }

        [JsonProperty("channel_code")]

        public string ChannelCode

        {

            get => this.channelCode;

            set => this.channelCode = value;

        }

        [JsonProperty("id")]

        public int ID

        {

            get => this.id;

            set => this.id = value;

        }

        [JsonProperty("name")]

        public string Name

        {

            get => this.name;

            set => this.name = value;

        }

        [JsonProperty("parent_id")]

        public int ParentID

        {

            get => this.parentId;

            set => this.parentId = value;

        }

        [JsonProperty("rank")]

        public int Rank

        {

            get => this.rank;

            set => this.rank = value;

        }

        /// <summary>
        /// Returns Name, so formatting the object as text shows the category's name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
