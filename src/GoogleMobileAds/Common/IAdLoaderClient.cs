using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Client for AdLoader used for scripting to native code implementations.
    /// </summary>
    internal interface IAdLoaderClient
    {
        /// <summary>
        /// Raised when an ad fails to load into the Ad Loader.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Raised when an ad is loaded into the Ad Loader.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> onCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Loads an ad into the Ad Loader.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
