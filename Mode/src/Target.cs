/*
 * Holds an ID, key, image URL and click URL for one item.
 */
namespace Mode
{
    public class Target
    {
        public int ID { get; set; }
        public string Key { get; set; }
        public string ImgUrl { get; set; }
        public string ClickUrl { get; set; }
    }
}
