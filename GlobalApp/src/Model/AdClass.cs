/*
 * Plain holder for the ad fields ret, msg, ad_image and ad_url.
 */
namespace Global.App.Model
{
   public class AdClass
    {
        public int ret { get; set; }
        public string msg { get; set; }
        public string ad_image { get; set; }
        public string ad_url { get; set; }
    }
}
