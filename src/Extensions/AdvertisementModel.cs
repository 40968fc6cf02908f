/*
 * Holds one advertisement as image data encoded in Base64 text.
 */
namespace GaldaRex.Model.Extensions
{
    public class AdvertisementModel
    {
        public string ImageAsBase64 { get; set; }
    }
}
