/*
 * Holds one downloadable part: its IDs, part number, names and folder, plus a quality code that
 * starts at -1.
 */
using System;
namespace Mode
{
    public class BiliPInfo
    {
        public int Av { get; set; }
        public int Cid { get; set; }
        public int[] Cids { get; set; }
        public int AnimeID { get; set; }
        public int AnimeCid { get; set; }

        public double P { get; set; }
        public string PName { get; set; }
        public string Name { get; set; }
        public bool IsMp4 => Type == DownType.Mp4;
        public string Mp3Url { get; set; }
        public string DirPath { get; set; }
        public string Provinces { get; set; }
        public int Qu { get; set; } = -1;
        /// <summary>
        /// Type is a public field, not a property; it starts at Flv, so IsMp4 starts false.
        /// </summary>
        public DownType Type = DownType.Flv;

    }
}
