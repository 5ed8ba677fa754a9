/*
 * Newtonsoft.Json target that reads only the face string under the JSON data object.
 */
using Newtonsoft.Json;

namespace Mode.Bilibili
{
    public class BiliUpInfo
    {
        [JsonProperty("data")]
        public BiliUpInfo_Data Data { get; set; }
        public class BiliUpInfo_Data
        {
            [JsonProperty("face")]
            public string Face { get; set; }
        }
    }
}
