/*
 * Declares shared configuration types for ads, popups, sharing and promos. The [Serializable]
 * structs hold only public fields, such as level-number lists with a message and a coin amount, so
 * Unity serialization can fill them from inspector or JSON data. The enums name the dialog, page,
 * placement, banner and share choices.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public enum NativeDialogType
{
    EXITPAGE,
    PROMOPAGE,
    SHAREPOPUP,
    RATEPOPUP,
    UPDATEPOPUP,
    /// <summary>
    /// NONE comes last, so the default NativeDialogType value is EXITPAGE, not NONE.
    /// </summary>
    NONE,
}

public enum RequestPage
{
    Menu_Page,
    Game_Page,

}


public enum PromoPlacement
{
    Mission_Page,
    Store_Page,
    Cash_Page,
    Upgrade_Page
}

// IronSource Banner Position
public enum IronSourceBannerPosition
{
    /// <summary>
    /// Casting to int gives these explicit numbers; for example, BOTTOM gives 2.
    /// </summary>
    TOP = 1,
    BOTTOM = 2
}
[Serializable]
public struct Version
{
    public string armv7;
    public string x86;
}

[Serializable]
public struct SharePopUp
{
    public List<int> levelNumbers;
    public string message;
    public int Coins;
}

[Serializable]
public struct RatePopUp
{
    public List<int> levelNumbers;
    public string message;
    public int Coins;
}
[Serializable]
public struct MenuAd
{
    public List<string> excludeMenuAds;
    public Caltavo CaltaVoAd;
}
[Serializable]
public struct Promo
{
    public bool isEnabled;
    public int PromoCoins;
    public string PromoCode;
}

// IronSource Banner Size
public enum IronSourceBannerSize
{
    BANNER = 1,
    LARGE_BANNER = 2,
    RECTANGLE_BANNER = 3,
    /// <summary>
    /// Marked obsolete, so any use raises a warning at build time.
    /// </summary>
    [Obsolete]
    TABLET_BANNER = 4,
    SMART_BANNER = 5
}

public enum OSNotificationPermission : int
{
    NotDetermined = 0,
    Denied = 1,
    Authorized = 2
}
[Serializable]
public struct MiniMoreGames
{
    public string folderLocation;
    public List<string> miniGamesPkg;
}
[Serializable]
public struct Share
{
    public string FacebookShare;
    public string WhatsAppShare;
    public string TwitterShare;
}

public enum NativeShare
{
    FACEBOOK,
    TWITTER,
    WHATSAPP,
    INSTAGRAM,
    COMMON

}
