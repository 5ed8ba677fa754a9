/*
 * BiliSP gathers a special's IDs, title, dates, cover, counters, flags and untyped ArrayList
 * collections, while BiliSPList holds one entry's av number, title, name and cid.
 */
using System.Collections;

namespace Mode
{
    public class BiliSP
    {
        public int P { get; set; }
        public int Av { get; set; }
        public int SpID { get; set; }
        public int MeID { get; set; }
        public string Title { get; set; }

        public string CreateTime { get; set; }
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// Alias, Season and Episodes are non-generic ArrayLists, so readers must cast each element
        /// to its real type.
        /// </summary>
        public ArrayList Alias { get; set; }
        public string Cover { get; set; }
        public int IsBangumi { get; set; }
        public int IsBangumi_End { get; set; }
        public long Bangumi_Date { get; set; }
        public string Description { get; set; }
        public int View { get; set; }
        public int Favourite { get; set; }
        public int Attention { get; set; }
        public int Count { get; set; }
        public ArrayList Season { get; set; }
        public ArrayList Episodes { get; set; }
        /// <summary>
        /// IsFinish, IsStared and the IsBangumi fields are ints rather than bools, so callers
        /// compare them against numeric values.
        /// </summary>
        public int IsFinish { get; set; }
        public int IsStared { get; set; }

        public int Weekday { get; set; }
        public string Provinces { get; set; }
    }
    public class BiliSPList
    {
        public int Av { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public int Cid { get; set; }
    }
}
