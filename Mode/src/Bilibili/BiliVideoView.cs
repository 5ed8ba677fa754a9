/*
 * Maps a video-view JSON payload onto properties through Newtonsoft attributes, with a nested type
 * for each part entry. The creation time is stored as raw text and parsed only when CreatedAt is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace Mode.Bilibili
{
    public class BiliVideoView
    {
    
        [JsonProperty("typename")]
        public string TypeName { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// A Uri, so an invalid or empty value fails deserialization.
        /// </summary>
        [JsonProperty("pic")]
        public Uri Pic { get; set; }

        [JsonProperty("author")]
        public string Author { get; set; }

        [JsonProperty("face")]
        public string Face { get; set; }

        /// <summary>
        /// Parses on every read, so text that does not exactly match the format, such as one with
        /// seconds, throws FormatException, and a missing value throws ArgumentNullException.
        /// </summary>
        [JsonIgnore]
        public DateTime CreatedAt => DateTime.ParseExact(createdAt, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

        /// <summary>
        /// Keyed by string, so order comes from Page, not the dictionary.
        /// </summary>
        [JsonProperty("list")]
        public Dictionary<string, BiliVideoView_ListItem> List { get; set; }

        /// <summary>
        /// Raw text behind CreatedAt, private so callers see only the parsed DateTime.
        /// </summary>
        [JsonProperty("created_at")]
        private readonly string createdAt;

        /// <summary>
        /// One entry of List, giving a part's position, its title and its id.
        /// </summary>
        public class BiliVideoView_ListItem
        {
            [JsonProperty("page")]
            public double Page { get; set; }

            [JsonProperty("part")]
            public string Part { get; set; }

            /// <summary>
            /// Being uint, a negative or oversized cid fails deserialization.
            /// </summary>
            [JsonProperty("cid")]
            public uint CID { get; set; }
        }
    }
}
