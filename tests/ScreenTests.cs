using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static TestScene;

public class ScreenTests
{
    [Fact]
    public void MenuGrowsTitlesAndButtonsThenShowsFreeCashAndShrinksOnOut()
    {
        Tween_Menumy menu = Screen<Tween_Menumy>();
        menu.Btn_FreeCash_social.SetActive(false);
        // At 0.3 the first title is mid-grow while the more-games button has not started.
        EngineHost.Run(0.3f);
        Assert.InRange(Scale(menu.Ttl_1), 0.01f, 2f);
        Assert.Equal(0f, Scale(menu.Btn_Mg));
        // By 2.8 the titles are final, Ttl_4 at 1.21 and the Ttl_2 fill at 1. The free-cash
        // button, switched off above, comes on only later.
        EngineHost.Run(2.5f);
        Assert.Equal(1f, Scale(menu.Ttl_1));
        Assert.Equal(1.21f, Scale(menu.Ttl_4));
        Assert.Equal(1f, menu.Ttl_2.GetComponent<Image>().fillAmount);
        Assert.False(menu.Btn_FreeCash_social.activeSelf);
        EngineHost.Run(1.5f);
        Assert.True(menu.Btn_FreeCash_social.activeSelf);
        Assert.Equal(1f, Scale(menu.Btn_Mg));
        Assert.Equal(1f, Scale(menu.Panel_Coins));

        // Menu_Out shrinks the titles, buttons and free-cash button to 0 but leaves the coin panel
        // at 1. Menu_In then grows the free-cash button back.
        menu.Menu_Out();
        EngineHost.Run(1.5f);
        Assert.Equal(0f, Scale(menu.Ttl_1));
        Assert.Equal(0f, Scale(menu.Btn_Store));
        Assert.Equal(1f, Scale(menu.Panel_Coins));
        Assert.Equal(0f, Scale(menu.Btn_FreeCash_social));

        menu.Menu_In();
        EngineHost.Run(4.5f);
        Assert.Equal(1f, Scale(menu.Btn_FreeCash_social));
    }

    [Fact]
    public void OptionsComeInOnAboutAndEachTabClosesTheOthers()
    {
        Tween_Optmy options = Screen<Tween_Optmy>();
        float[] Tabs() => new[] { Scale(options.Panle_About), Scale(options.Panel_Credits), Scale(options.Panel_Controls) };
        options.Options_In();
        EngineHost.Run(2.2f);
        Assert.Equal(1f, Alpha(options.BG));
        Assert.Equal(-475f, X(options.Btn_Back));
        Assert.Equal(1f, Scale(options.Btn_Ctrl));
        Assert.Equal(new[] { 1f, 0f, 0f }, Tabs());

        // Each tab method grows its own panel and shrinks the other two, so exactly one entry is 1
        // after each switch.
        options.Credits_In();
        EngineHost.Run(1.2f);
        Assert.Equal(new[] { 0f, 1f, 0f }, Tabs());
        options.Controls_In();
        EngineHost.Run(1.2f);
        Assert.Equal(new[] { 0f, 0f, 1f }, Tabs());
        options.Abt_In();
        EngineHost.Run(1.2f);
        Assert.Equal(new[] { 1f, 0f, 0f }, Tabs());

        // Options_Out fades the background, sends the bottom bar to -1500 and shrinks the icon and
        // the open tab.
        options.Options_Out();
        EngineHost.Run(1.5f);
        Assert.Equal(0f, Alpha(options.BG));
        Assert.Equal(-1500f, X(options.DownBar));
        Assert.Equal(0f, Scale(options.Icon));
        Assert.Equal(0f, Scale(options.Panle_About));
    }

    [Fact]
    public void StoreAndCoinPacksComeInAndGoOut()
    {
        Tween_Storemy store = Screen<Tween_Storemy>();
        store.Store_In();
        EngineHost.Run(2f);
        Assert.Equal(1f, Alpha(store.BG));
        Assert.Equal(1f, Scale(store.Panel_BikesNlevels));
        Assert.Equal(-475f, X(store.Btn_Back));
        store.Store_Out();
        EngineHost.Run(1.2f);
        Assert.Equal(0f, Alpha(store.ExtraBG));
        Assert.Equal(0f, Scale(store.Text_InApp));
        Assert.Equal(-1500f, X(store.Btn_Back));

        Tween_Packs1my coins = Screen<Tween_Packs1my>();
        coins.Packs_In();
        EngineHost.Run(2f);
        // The coin packs' background stops at alpha 0.975 and Pack5 at scale 0.8, not at 1.
        Assert.Equal(0.975f, Alpha(coins.BG), 3);
        Assert.Equal(0.8f, Scale(coins.Pack5));
        Assert.Equal(1f, Scale(coins.ExtraBG));
        coins.Packs_Out();
        EngineHost.Run(1.2f);
        Assert.Equal(0f, Scale(coins.Pack5));
        Assert.Equal(-1500f, X(coins.TopBar));
    }

    [Fact]
    public void PackListResetsThenStaggersIn()
    {
        Tween_Packsmy packs = Screen<Tween_Packsmy>();
        packs.Packs = Parts(3);
        foreach (GameObject pack in packs.Packs)
            pack.transform.localScale = Vector3.one;
        packs.Packs_In();
        // Packs_In puts the scales to 0 at once, before any frame, although the test set them to
        // 1.
        Assert.Equal(0f, Scale(packs.Packs[0]));
        EngineHost.Run(0.25f);
        // After 0.25 the first pack has begun while the third is still 0, so the packs start one
        // after another; Packs_Out zeroes them immediately.
        Assert.NotEqual(0f, Scale(packs.Packs[0]));
        Assert.Equal(0f, Scale(packs.Packs[2]));
        EngineHost.Run(1.2f);
        Assert.Equal(1f, Scale(packs.Packs[2]));
        packs.Packs_Out();
        Assert.Equal(0f, Scale(packs.Packs[1]));
    }

    [Fact]
    public void ModeLevelAndMapPagesResetToNothingThenGrowIn()
    {
        Tween_Modemy modes = Screen<Tween_Modemy>();
        modes.career.transform.localScale = Vector3.one;
        // Like the pack list, the mode, level and map pages reset to scale 0 synchronously, then
        // grow to 1.
        modes.modesPgeIn();
        Assert.Equal(0f, Scale(modes.career));
        EngineHost.Run(2f);
        Assert.Equal(new[] { 1f, 1f, 1f }, new[] { Scale(modes.career), Scale(modes.quickerace), Scale(modes.timeattack) });

        Tween_Levelsmy levels = Screen<Tween_Levelsmy>();
        levels.obj1.transform.localScale = Vector3.one;
        levels.levelsin();
        Assert.Equal(0f, Scale(levels.obj1));
        EngineHost.Run(1.6f);
        Assert.Equal(1f, Scale(levels.obj1));

        Tween_mappagemy map = Screen<Tween_mappagemy>();
        map.obj1 = Parts(2);
        map.obj1[1].transform.localScale = Vector3.one;
        map.Mappagein();
        Assert.Equal(0f, Scale(map.obj1[1]));
        EngineHost.Run(1.6f);
        Assert.Equal(1f, Scale(map.obj1[0]));
        Assert.Equal(1f, Scale(map.obj1[1]));
    }

    [Fact]
    public void ThemesAndUpgradeComeInAndGoOut()
    {
        Tween_Themesmy themes = Screen<Tween_Themesmy>();
        themes.Themes_In();
        EngineHost.Run(2f);
        // The title ends stretched to 1.1 in y. The day, evening and night buttons spread to -115,
        // 0 and 115, and the mission background sits at half alpha.
        Assert.Equal(1.1f, themes.Ttl.transform.localScale.y, 3);
        Assert.Equal(new[] { -115f, 0f, 115f }, new[] { X(themes.Btn_Day), X(themes.Btn_Evng), X(themes.Btn_Night) });
        Assert.Equal(0.5f, Alpha(themes.BG_MissionSel));
        themes.Themes_Out();
        EngineHost.Run(1.2f);
        Assert.Equal(0f, Scale(themes.Panel_Desert));
        Assert.Equal(1500f, X(themes.Panel_IconsTheme));

        Tween_Upgrademy upgrade = Screen<Tween_Upgrademy>();
        upgrade.Panel_Upgrades.SetActive(false);
        upgrade.Upgrade_In();
        Assert.True(upgrade.Panel_Upgrades.activeSelf);
        EngineHost.Run(0.4f);
        Assert.InRange(upgrade.Panel_BikeDetails.transform.localEulerAngles.z, 1f, 270f);
        EngineHost.Run(1.8f);
        Assert.Equal(0f, upgrade.Panel_BikeDetails.transform.localEulerAngles.z);
        // The next-bike button ends mirrored at scale -1 and the lock at alpha 0.55.
        Assert.Equal(-1f, Scale(upgrade.Btn_NextBike));
        Assert.Equal(0.55f, Alpha(upgrade.BikeLock), 3);
        // Upgrade_Out hides UnlockAllBikes at once, and the panel only after its tweens, here
        // within 1.3.
        upgrade.Upgrade_Out();
        Assert.False(upgrade.UnlockAllBikes.activeSelf);
        EngineHost.Run(1.3f);
        Assert.False(upgrade.Panel_Upgrades.activeSelf);
        Assert.Equal(0f, Scale(upgrade.Panel_BikeDetails));
        Assert.Equal(-1500f, X(upgrade.DownBar));
    }

    /// <summary>
    /// Builds the garage with fresh game, server and daily-bonus objects, a hidden discount popup
    /// and the static DiscountCount. It then sets obj1 to scale 1 and calls AttributsIn. The four
    /// arguments are the conditions the offer depends on.
    /// </summary>
    static Tween_Garagemy Garage(int discountCount, int levelsBought, int bikesBought, bool discountServed)
    {
        Tween_Garagemy garage = Screen<Tween_Garagemy>();
        new GameObject("GameData").AddComponent<GameDataHandler>().GameData =
            new GameData { allLvlsPurchasedSuccess = levelsBought, allbikespurchasedSuccess = bikesBought };
        new GameObject("ServerData").AddComponent<ServerDataHandler>().CommonData =
            new CommonData { Discount = new Discount { isAvailable = discountServed } };
        DailyBonusChk bonus = new GameObject("DailyBonus").AddComponent<DailyBonusChk>();
        bonus.DiscountPopUp = new GameObject("DiscountPopUp");
        bonus.DiscountPopUp.SetActive(false);
        Tween_Garagemy.DiscountCount = discountCount;
        garage.obj1.transform.localScale = Vector3.one;
        garage.AttributsIn();
        return garage;
    }

    [Fact]
    public void GarageGrowsTheAttributesAndOpensTheDiscountOfferASecondLater()
    {
        Tween_Garagemy garage = Garage(6, 0, 0, true);
        Assert.Equal(0f, Scale(garage.obj1));
        // The offer must still be shut at 0.9 and open by 1.1, about a second after AttributsIn.
        EngineHost.Run(0.9f);
        Assert.False(DailyBonusChk.instance.DiscountPopUp.activeSelf);
        EngineHost.Run(0.2f);
        Assert.True(DailyBonusChk.instance.DiscountPopUp.activeSelf);
        Assert.Equal(1f, Scale(garage.obj1));
    }

    /// <summary>
    /// Each row breaks one condition of the passing case (6, 0, 0, true): a count of 4 or 3, a
    /// level pack bought, a bike pack bought, or no discount served.
    /// </summary>
    [Theory]
    [InlineData(4, 0, 0, true)]
    [InlineData(3, 1, 0, true)]
    [InlineData(3, 0, 1, true)]
    [InlineData(3, 0, 0, false)]
    public void GarageOfferStaysShutUnlessEveryConditionHolds(int discountCount, int levelsBought, int bikesBought, bool discountServed)
    {
        Garage(discountCount, levelsBought, bikesBought, discountServed);
        EngineHost.Run(1.2f);
        Assert.False(DailyBonusChk.instance.DiscountPopUp.activeSelf);
    }

    [Fact]
    public void DailyBonusComesInAndGoesOut()
    {
        Tween_DBmy bonus = Screen<Tween_DBmy>();
        bonus.Packs = Parts(8);
        // TopBar starts at -1500, so reaching 0 shows that DB_In moved it.
        bonus.TopBar.transform.localPosition = new Vector3(-1500f, 0f, 0f);
        bonus.DB_In();
        EngineHost.Run(2.5f);
        Assert.Equal(1f, Alpha(bonus.Ttl));
        Assert.Equal(0f, X(bonus.TopBar));
        Assert.Equal(1f, Scale(bonus.Packs[7]));
        bonus.DB_Out();
        EngineHost.Run(0.6f);
        Assert.Equal(0f, Alpha(bonus.ExtraBG));
        Assert.Equal(0f, Scale(bonus.Packs[7]));
        Assert.Equal(-1500f, X(bonus.TopBar));
    }

    [Fact]
    public void RaceNumbersGrowAndFadeOneASecondAndFinishFlagsGrowFromNothing()
    {
        Tween_Countingmy counting = Screen<Tween_Countingmy>();
        // The numbers get full alpha first so the fade can be seen. After 1.1 the first has grown
        // and faded while the last has not begun, and at 4.1 the last is done.
        counting.NumObj = Parts(4);
        foreach (GameObject number in counting.NumObj)
            number.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
        counting.Tween_CountingIn();
        EngineHost.Run(1.1f);
        Assert.Equal(1f, Scale(counting.NumObj[0]));
        Assert.Equal(0f, Alpha(counting.NumObj[0]));
        Assert.Equal(1f, Alpha(counting.NumObj[3]));
        Assert.Equal(0f, Scale(counting.NumObj[3]));
        EngineHost.Run(3f);
        Assert.Equal(1f, Scale(counting.NumObj[3]));
        Assert.Equal(0f, Alpha(counting.NumObj[3]));

        Tween_Finishmy finish = Screen<Tween_Finishmy>();
        finish.obj_left.transform.localScale = Vector3.one;
        // FinishIn also resets the left flag to 0 synchronously before both flags grow to 1.
        finish.FinishIn();
        Assert.Equal(0f, Scale(finish.obj_left));
        EngineHost.Run(1.6f);
        Assert.Equal(1f, Scale(finish.obj_left));
        Assert.Equal(1f, Scale(finish.obj_Right));
    }

    [Fact]
    public void LevelPagesBringInPanelsButtonsAndTheDoubleRewardAfterTwoSeconds()
    {
        Tween_LCmy page = Screen<Tween_LCmy>();
        page.AlphaBG.SetActive(false);
        page.Btn_Doublereward.SetActive(false);
        // The three In calls run together and switch AlphaBG on at once. The double-reward button
        // is expected between 1.9 and 2.1.
        page.LC_In();
        page.LCBtn_In();
        page.LFBtn_In();
        Assert.True(page.AlphaBG.activeSelf);
        EngineHost.Run(1.9f);
        Assert.False(page.Btn_Doublereward.activeSelf);
        EngineHost.Run(0.2f);
        Assert.True(page.Btn_Doublereward.activeSelf);
        // By 3.7 in all, the background, the level bar at -110 and the buttons have reached their
        // final values.
        EngineHost.Run(1.6f);
        Assert.Equal(1f, Alpha(page.AlphaBG));
        Assert.Equal(-110f, X(page.Panle_LevelBar));
        Assert.Equal(1f, Scale(page.TotalCons_Top));
        Assert.Equal(1f, Scale(page.Btn_Next));
        Assert.Equal(1f, Scale(page.Btn_RetryLF));
        Assert.Equal(1f, Scale(page.ShareBtn_Fail));
    }
}
