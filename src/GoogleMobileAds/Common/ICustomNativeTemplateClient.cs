/*
 * Declares the calls made on a loaded custom native template ad. They read its template ID, its
 * text and image assets by key, and its asset names, and they report clicks and impressions.
 */
using GoogleMobileAds.Api;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// This interface is required for all scripting to native code implementations. Plugin writers
    /// can use an alternate interface to unify programming across all platforms.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
