/*
 * Lists native ad types; a custom template is the only one.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate          /*< Native template custom ad. */
    };
}
