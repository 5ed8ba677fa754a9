/*
 * Holds a user profile as a flat record, with the underscore-prefixed groups standing for the
 * level info, vip, nameplate and official sections and each of their fields lifted into its own
 * property.
 */
namespace Mode
{
    public class BiliUserInfo
    {
        public int Mid { get; set; }
        public string UName { get; set; }
        public string Face { get; set; }
        public int Scores { get; set; }
        public int Coins { get; set; }
        public int BCoins { get; set; }
        public string Sign { get; set; }



        /// <summary>
        /// Jointime is a long, unlike the int counters above, so it can hold larger numbers.
        /// </summary>
        public long Jointime { get; set; }

        //level_info
        public int Level_Info_Next_EXP { get; set; }
        public int Level_Info_Current_Level { get; set; }
        public int Level_Info_Current_Min { get; set; }
        public int Level_Info_Current_EXP { get; set; }

        //vip
        public int VipType { get; set; }
        public int VipStatus { get; set; }
        //nameplate
        public int Nameplate_Nid { get; set; }
        public string Nameplate_Name { get; set; }
        public string Nameplate_Image { get; set; }
        public string Nameplate_Image_Small { get; set; }
        /// <summary>
        /// Nameplate_Level and Nameplate_Condition are strings while Nameplate_Nid is an int, so
        /// these values keep their text form.
        /// </summary>
        public string Nameplate_Level { get; set; }
        public string Nameplate_Condition { get; set; }
        public string UserStatus { get; set; }
        //official
        public int Official_Verify_Type { get; set; }
        public string Official_Verify_Desc { get; set; }
    }
}
