// Stand-in for the Google Mobile Ads SDK, compile-only: the types that the declarations in
// src/GoogleMobileAds name. Nothing calls a member of them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
