/*
 * Wraps a small image's URL text inside an image set object.
 */
namespace SoldaVex.Std.Models
{
    public class Images
    {
        public ImageUrl Small { get; set; }
        public class ImageUrl
        {
            public string a { get; set; }
        }
    }
}
