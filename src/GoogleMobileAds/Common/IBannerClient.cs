#region

using System;
using GoogleMobileAds.Api;

#endregion

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform backend behind a banner view; the events report loading, load failure, opening,
    /// closing and leaving the app.
    /// </summary>
    internal interface IBannerClient
    {
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Carries the failure details in AdFailedToLoadEventArgs.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads the specified ad.
        void LoadAd(AdRequest request);

        // Shows the banner view.
        void ShowBannerView();

        // Hides the banner view.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}
