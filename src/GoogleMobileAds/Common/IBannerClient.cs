namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    using System;

    // Defines an interface for a banner ad client.
    internal interface IBannerClient
    {
        /// <summary>
        /// Occurs when an ad is loaded.
        /// </summary>
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Occurs when an ad request fails.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Occurs when the ad is clicked.
        /// </summary>
        event EventHandler<EventArgs> OnAdOpening;

        /// <summary>
        /// Occurs when a user returns to application from the click destination.
        /// </summary>
        event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        /// Occurs when an ad opened an external browser.
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Creates the banner view.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads an ad.
        /// </summary>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Displays an ad on banner view.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hide an ad from banner view.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroy an ad from banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
