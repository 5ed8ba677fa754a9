/*
 * Newtonsoft.Json maps a page's initial state onto this class: each item in VideoData.Pages
 * carries the cid, page and part values from the JSON.
 */
using Newtonsoft.Json;

namespace Mode.Bilibili
{
    public class BiliHtmlInitialState
    {
        /// <summary>
        /// VideoData has no JsonProperty, so Newtonsoft matches it by name, which is
        /// case-insensitive by default.
        /// </summary>
        public BiliHtmlInitialState_VideoData VideoData { get; set; }

        public class BiliHtmlInitialState_VideoData
        {
            [JsonProperty("pages")]
            public BiliHtmlInitialState_VideoData_PagesItem[] Pages { get; set; }
        }
        public class BiliHtmlInitialState_VideoData_PagesItem
        {
            [JsonProperty("cid")]
            public uint CID { get; set; }

            [JsonProperty("page")]
            public double Page { get; set; }

            [JsonProperty("part")]
            public string Part { get; set; }
        }
    }
}
