namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Internal, so only this assembly implements it; results arrive through the two events, not
    /// from LoadAd.
    /// </summary>
    internal interface IAdLoaderClient
    {
        /// <summary>
        /// Occurs when an ad request failed.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Occurs when a native custom template ad is loaded.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Loads and ad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
