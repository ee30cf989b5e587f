namespace GoogleMobileAds.Api
{
    // Defines the types of native ads that are possible to request from Google Ad Manager.
    public enum NativeAdType
    {
        // Template created from Google Ad Manager UI
        CustomTemplate
    }
}
