namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    // The client for controlling a DFP ad loader.
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Load outcomes arrive through these events, not through LoadAd's void return.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;
        
        void LoadAd(AdRequest request);
    }
}
