/*
 * Holds a title, link, image address, local file path and loaded WPF ImageSource together.
 */
namespace Mode
{
    public class Ad
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string Img { get; set; }
        public string LocalPath { get; set; }
        public System.Windows.Media.ImageSource ImgSource { get; set; }
    }
}
