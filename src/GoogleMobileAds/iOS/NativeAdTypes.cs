/*
 * Flags that choose which kinds of template ad a native ad load accepts. Because this is a struct,
 * all three flags start false, so each wanted kind must be set to true.
 */
namespace GoogleMobileAds.iOS
{
    public struct NativeAdTypes
    {
        // Specify that the Native Ad load should load template ad types that allow
        // this required feature.
        public bool customTemplateAd;

        // Specify that the Native Ad load should load template ad types that allow
        // this required feature.
        public bool appInstallAd;

        // Specify that the Native Ad load should load template ad types that allow
        // this required feature.
        public bool contentAd;
    }
}
