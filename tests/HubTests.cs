// Consent, main menu, settings, world map, the hubs (header, level select, upgrades,
// shop, achievements and missions, daily spin), then the rules each rests on.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class HubTests
{
    const string Privacy = "open url: https://privacy.example/privacy-policy";

    // A fresh start with saved state set, through consent and the world map to a hub.
    static Play Hub(Action setup = null, string table = "Table1Button")
    {
        var p = new Play();
        // setup runs after the Play is built and before the first click, so the saved values it
        // writes are in place when the menu and hub read them.
        setup?.Invoke();
        // Accepting consent, then Play, then the table button brings a fresh run to LevelScene, or
        // to T2LevelScene for Table2Button once Table 2 is owned.
        p.Do("click AcceptButton", "click PlayButton", "click " + table);
        return p;
    }

    // What the stand-ins printed (ads, links, billing) while the commands ran.
    static string Printed(Play p, params string[] commands)
    {
        var old = Console.Out;
        var w = new StringWriter();
        Console.SetOut(w);
        // The finally puts the old writer back even when a command throws, so later output is not
        // captured into this writer.
        try { p.Do(commands); } finally { Console.SetOut(old); }
        return w.ToString();
    }

    static bool Shown(string name) => Play.Find(name) != null;
    static bool Interactable(string name) => Play.Get<Button>(name).interactable;
    static float Fill(string name) => Play.Get<Image>(name).fillAmount;
    static string SpriteOf(string name) => Play.Get<Image>(name).sprite.name;
    static AudioSource Audio(string name) => Play.Get<AudioSource>(name);
    /// <summary>
    /// Only x of the local scale is read; 1 marks a panel fully opened and 0 one closed, as the
    /// settings checks use it.
    /// </summary>
    static float Scale(string name) => Play.Find(name).transform.localScale.x;

    // Consent
    [Fact]
    public void ConsentIsAskedOnceAndTheBackKeyOffersExitOnTheHub()
    {
        var p = new Play();
        // Before consent the privacy panel is up, and its policy link prints the privacy address.
        Assert.True(Shown("PrivacyPanel"));
        Assert.Contains(Privacy, Printed(p, "click PolicyLink"));
        p.Do("click AcceptButton");
        Assert.Equal("MainScene", p.Scene);
        // After one acceptance a restart opens straight on MainScene, so consent is not asked
        // again.
        p = p.Restart();
        Assert.Equal("MainScene", p.Scene);
        p.Do("click PlayButton", "click Table1Button", "key escape");
        Assert.True(Shown("ExitPanel"));
        p.Do("click ExitNo");
        Assert.False(Shown("ExitPanel"));
        // The back key asks again, and this time the yes button sets Shell.Quit.
        p.Do("key escape", "click ExitYes");
        Assert.True(p.Shell.Quit);
    }

    [Fact]
    public void BackKeyIsIgnoredOnTheMenuAndOffersRatingOnTheWorldMap()
    {
        var p = new Play();
        // Escape is pressed once before consent and once on the menu; neither changes the scene
        // nor opens a dialog.
        p.Do("key escape", "click AcceptButton", "key escape");
        Assert.Equal("MainScene", p.Scene);
        Assert.False(Shown("ExitPanel") || Shown("RatePanel"));
        // On the world map the back key offers rating instead of exit.
        p.Do("click PlayButton", "key escape");
        Assert.True(Shown("RatePanel") && !Shown("ExitPanel"));
        Assert.Contains("open url: https://store.example/app/cookinggame", Printed(p, "click RateNow"));
        // Rate later moves on to LevelScene, the scene that Table1Button opens.
        p.Do("click RateLater");
        Assert.Equal("LevelScene", p.Scene);
    }

    // Main menu
    [Fact]
    public void MainMenuShowsBannerGivesCoinsAndLevelsAndOpensTheHubShop()
    {
        var p = new Play();
        p.Do("click AcceptButton");
        // Waiting 1 s on the menu is enough for the top banner to be shown.
        Assert.Contains("ad: banner shown at TopSmart", Printed(p, "wait 1"));
        // CoinsButton grants 500 coins and LevelUnlockButton sets Level_Locking to 40, as Level40
        // being interactable confirms; ShopButton loads the hub with its shop open.
        p.Do("click CoinsButton", "click LevelUnlockButton", "click ShopButton");
        Assert.Equal(("LevelScene", "500"), (p.Scene, Play.Text("Hub/Coins")));
        Assert.True(Shown("ShopPanel") && Interactable("Level40"));
        Assert.Equal((500, 40), (Preferences.totalCoins, Preferences.Level_Locking));
        // Two Home clicks go from the hub to the world map and on to the menu; Play then leads to
        // WorldScene.
        p.Do("click ShopClose", "click HomeButton", "click HomeButton", "click PlayButton");
        Assert.Equal("WorldScene", p.Scene);
    }

    [Fact]
    public void MenuShopButtonOpensTheShopOnlyOnTheNextHubVisit()
    {
        var p = new Play();
        // The shop the menu asked for opens once; closing it and coming back through Home and
        // Table1Button leaves it shut.
        p.Do("click AcceptButton", "click ShopButton", "click ShopClose", "click HomeButton", "click Table1Button");
        Assert.False(Shown("ShopPanel"));
    }

    // Settings
    [Fact]
    public void SettingsSwitchSoundAndMusicOffForLaterRunsAndResetClearsData()
    {
        var p = new Play();
        // The 2 s wait lets the panel grow to full scale before it is checked.
        p.Do("click AcceptButton", "click SettingsButton", "wait 2");
        Assert.Equal(1f, Scale("SettingsPanel"));
        p.Do("click MusicButton", "click SoundButton");
        // Both preferences read 1 after one click each; the restart below shows that 1 means off.
        Assert.Equal((1, 1), (Preferences.music, Preferences.sounds));
        Assert.False(Audio("Music").isPlaying || Audio("PopClick").enabled);
        Assert.Contains("ad: interstitial shown", Printed(p, "click SettingsAd"));
        // The privacy button prints the policy address and, after 1 s, the panel has shrunk to
        // scale 0.
        Assert.Contains(Privacy, Printed(p, "click PrivacyButton", "wait 1"));
        Assert.Equal(0f, Scale("SettingsPanel"));

        // On restart the saved 1s bring back the off sprites, silent music and a disabled click
        // sound.
        p = p.Restart();
        Assert.Equal(("MusicOff", "SoundOff"), (SpriteOf("MusicButton"), SpriteOf("SoundButton")));
        Assert.False(Audio("Music").isPlaying || Audio("PopClick").enabled);
        // Coins are set to 700 here so the reset can be seen clearing a non-zero amount.
        Preferences.totalCoins = 700;
        p.Do("click SettingsButton", "click ResetButton");
        Assert.Equal(1f, Scale("ResetDialog"));
        // Confirming the reset lands on LevelScene with coins 0 and both sound settings back at 0,
        // their fresh-start value.
        p.Do("click ResetYes");
        Assert.Equal(("LevelScene", "0"), (p.Scene, Play.Text("Hub/Coins")));
        Assert.Equal((0, 0, 0), (Preferences.totalCoins, Preferences.music, Preferences.sounds));
    }

    [Fact]
    public void SoundsOffThenOnKeepsMusicAsTheMusicButtonLeftIt()
    {
        var p = new Play();
        // Turning sounds off mutes the click sound but leaves the music playing.
        p.Do("click AcceptButton", "click SoundButton");
        var music = Audio("Music");
        Assert.True(music.enabled && music.isPlaying);
        Assert.False(Audio("PopClick").enabled);
        // With music off, turning sounds back on restores the click sound and keeps the music
        // silent.
        p.Do("click MusicButton", "click SoundButton");
        Assert.True(Audio("PopClick").enabled);
        Assert.False(music.isPlaying);
        // Sounds off and music on again starts the music: each button acts only on its own sound.
        p.Do("click SoundButton", "click MusicButton");
        Assert.True(music.isPlaying);
    }

    // World map
    [Fact]
    public void WorldMapSellsTable2AndPlaysEitherTable()
    {
        var p = new Play();
        (Preferences.totalXP, Preferences.totalCoins, Preferences.totalGems) = (5, 6000, 20);
        // XP 5 brings up the Table 2 popup on the world map, which is closed first; 6000 coins and
        // 20 gems exceed the unlock price.
        p.Do("click AcceptButton", "click PlayButton", "click T2PopupClose");
        // Not yet bought, Table 2 shows its closed sprite with a ready badge, since the XP
        // threshold is met.
        Assert.Equal(("Table2Closed", "BadgeReady"), (SpriteOf("Table2Button"), SpriteOf("Table2Button/Badge")));
        // Clicking a locked Table 2 stays on WorldScene and opens the lock panel instead.
        p.Do("click Table2Button");
        Assert.Equal("WorldScene", p.Scene);
        Assert.Equal("BoardReady", SpriteOf("T2LockPanel/Box/Board"));
        // Unlocking costs 5000 coins and 10 gems: 6000 - 5000 = 1000 and 20 - 10 = 10, and t2lock
        // becomes 1.
        p.Do("click UnlockTable2");
        Assert.False(Shown("T2LockPanel"));
        Assert.Equal(("Table2Owned", "1000", "10"), (SpriteOf("Table2Button"), Play.Text("World/Coins"), Play.Text("World/Gems")));
        Assert.Equal((1, 1000, 10), (Preferences.t2lock, Preferences.totalCoins, Preferences.totalGems));
        p.Do("click Table2Button");
        Assert.Equal("T2LevelScene", p.Scene);
        // After the purchase the badge is no longer shown, checked while the feedback panel is
        // open.
        p.Do("click HomeButton", "click FeedbackButton");
        Assert.True(Shown("FeedbackPanel") && !Shown("Table2Button/Badge"));
        p.Do("click FeedbackClose", "click Table1Button");
        Assert.Equal("LevelScene", p.Scene);
        p.Do("click HomeButton", "click HomeButton");
        Assert.Equal("MainScene", p.Scene);
    }

    [Theory]
    [InlineData(4, 5000, 10, false)]
    [InlineData(5, 4999, 10, false)]
    [InlineData(5, 5000, 9, false)]
    [InlineData(5, 5000, 10, true)]
    public void Table2IsBoughtOnlyWithXpCoinsAndGemsAllEnough(int xp, int coins, int gems, bool bought)
    {
        // Each of the first three rows leaves one of XP, coins or gems one below its minimum (5,
        // 5000, 10); the last row has exactly the minimum of each.
        var p = new Play();
        (Preferences.totalXP, Preferences.totalCoins, Preferences.totalGems) = (xp, coins, gems);
        p.Do("click AcceptButton", "click PlayButton", "click Table2Button");
        // The XP-needed line and the locked badge depend on XP alone, so a row short only of coins
        // or gems still shows a ready badge.
        Assert.Equal(xp < 5, Shown("T2LockPanel/Box/XpNeeded"));
        Assert.Equal(xp < 5 ? "BadgeLocked" : "BadgeReady", SpriteOf("Table2Button/Badge"));
        // Unlock is pressed whatever the balance; only when all three suffice does Table2Button
        // open T2LevelScene.
        p.Do("click UnlockTable2", "click Table2Button");
        Assert.Equal(bought ? "T2LevelScene" : "WorldScene", p.Scene);
        // A purchase from exactly 5000 coins and 10 gems leaves 0 of each; a refusal leaves both
        // untouched.
        Assert.Equal(bought ? (1, 0, 0) : (0, coins, gems), (Preferences.t2lock, Preferences.totalCoins, Preferences.totalGems));
    }

    // Hub
    [Fact]
    public void HubShowsCurrenciesLevelsUpTabsAndClaimsTheLevelReward()
    {
        // 1000 coins and 45 of 50 sub-XP at progress 4, where the Upgrades button is on (the level
        // select check shows it off at 3).
        var p = Hub(() => (Preferences.totalCoins, Preferences.subXP, Preferences.Level_Locking) = (1000, 45, 4));
        Assert.Equal(("1000", "0", "0", "45/50"), (Play.Text("Hub/Coins"), Play.Text("Hub/Gems"), Play.Text("Hub/Xp"), Play.Text("Hub/SubXp")));
        p.Do("click UpgradesButton", "click BurgerStoveUpgrade/Buy");
        // The stove costs 600 (1000 - 600 = 400) and its 10 XP take 45 past 50, so XP becomes 1
        // and the bar restarts at 0 of 140 without the surplus 5.
        Assert.Equal(("400", "1", "0/140", "200"), (Play.Text("Hub/Coins"), Play.Text("Hub/Xp"), Play.Text("Hub/SubXp"), Play.Text("NextCoinReward")));
        p.Do("click IngredientTab");
        Assert.True(Shown("IngredientPanel") && !Shown("KitchenPanel"));
        Assert.Equal(("TabOn", "TabOff"), (SpriteOf("IngredientTab"), SpriteOf("KitchenTab")));
        // In the shop the gems tab hides the coin and special packs.
        p.Do("click UpgradesClose", "click ShopButton", "click GemsTab");
        Assert.True(Shown("GemPacks") && !Shown("CoinPacks") && !Shown("SpecialPacks"));
        Assert.Contains("ad: interstitial shown", Printed(p, "click ShopClose", "click AdButton"));
        // Back on the world map the level gained above is offered through the claim panel: 100
        // coins and 5 gems.
        p.Do("click HomeButton");
        Assert.Equal(("WorldScene", "100", "5"), (p.Scene, Play.Text("ClaimPanel/Box/CoinReward/Text"), Play.Text("ClaimPanel/Box/GemReward/Text")));
        p.Do("click ClaimButton");
        Assert.False(Shown("ClaimPanel"));
        // Claiming adds the reward to the 400 left: 500 coins and 5 gems.
        Assert.Equal(("500", "5"), (Play.Text("World/Coins"), Play.Text("World/Gems")));
    }

    [Theory]
    [InlineData(0, 100, 5)]
    [InlineData(9, 1000, 10)]
    public void LevelUpRewardIsPaidOnceFromTheTableThenByFormula(int xp, int coins, int gems)
    {
        var p = new Play();
        (Preferences.totalXP, Preferences.subXP) = (xp, Preferences.subXP2);
        // Sub-XP set to subXP2 has the world map offer a level reward at once; XP 0 pays 100 coins
        // and 5 gems, XP 9 pays 1000 and 10.
        p.Do("click AcceptButton", "click PlayButton");
        Assert.Equal(coins.ToString(), Play.Text("ClaimPanel/Box/CoinReward/Text"));
        p.Do("click ClaimButton");
        // Claiming raises XP by one, credits the reward to an empty purse and leaves ClaimPref at
        // 0.
        Assert.Equal((xp + 1, coins, gems, 0), (Preferences.totalXP, Preferences.totalCoins, Preferences.totalGems, Preferences.ClaimPref));
        p.Do("quit");
        p = p.Restart();
        p.Do("click PlayButton", "click Table1Button");
        // After a restart the panel is not offered again and the balances are unchanged, so the
        // reward is paid once.
        Assert.False(Shown("ClaimPanel"));
        Assert.Equal((coins, gems), (Preferences.totalCoins, Preferences.totalGems));
    }

    [Fact]
    public void Table2PopupShowsOnceWhenXpAllowsAndNeverOnceOwned()
    {
        var p = new Play();
        Preferences.totalXP = 5;
        p.Do("click AcceptButton", "click PlayButton");
        // XP 5 shows the Table 2 popup on the first world map visit.
        Assert.True(Shown("T2Popup"));
        p.Do("click T2PopupClose", "click HomeButton", "click PlayButton");
        // It is not shown again on the next visit in the same run.
        Assert.False(Shown("T2Popup"));
        // Hub starts a fresh run; with Table 2 already owned, t2lockpopUp stays 0.
        Hub(() => (Preferences.totalXP, Preferences.t2lock) = (5, 1));
        Assert.Equal(0, Preferences.t2lockpopUp);
    }

    // Level select
    [Fact]
    public void LevelSelectUnlocksUpToProgressWithStarsAndOpensTheLevel()
    {
        var p = Hub(() =>
        {
            Preferences.Level_Locking = 3;
            Preferences.LevelRattingSetter(1, 3);
            Preferences.LevelRattingSetter(2, 1);
        });
        // Three stars fill the bar fully and one star to 0.3; an unrated level stays at 0.
        Assert.Equal((1f, 0.3f, 0f), (Fill("Level1/Stars/Fill"), Fill("Level2/Stars/Fill"), Fill("Level3/Stars/Fill")));
        // Progress 3 opens levels up to 3; Level 4 keeps its lock and, at this progress, the
        // Upgrades button is off.
        Assert.True(Interactable("Level3") && !Shown("Level3/Lock") && Shown("Level4/Lock"));
        Assert.False(Interactable("Level4") || Interactable("UpgradesButton"));
        Assert.Equal(0, Preferences.hBraedLock);
        p.Do("click Level3");
        // Level 3 of table 1 loads FoodTruck as scene number 4 and sets the current level to 3.
        Assert.Equal(("FoodTruck", 4, 3), (p.Scene, LoadingScene.SceneNumber, UpdateUIManager.CurrentLevelNumber));
        Assert.Equal("Level 3", Play.Text("TargetLevel"));
    }

    [Fact]
    public void Table2LevelSelectFollowsTable2ProgressNotTable1()
    {
        var p = Hub(() =>
        {
            (Preferences.t2lock, Preferences.Level_Locking, Preferences.t2Level_Locking) = (1, 40, 4);
            Preferences.t2LevelRattingSetter(4, 2);
        }, "Table2Button");
        // Table 2 follows t2Level_Locking = 4, although table 1 progress is 40.
        Assert.True(Interactable("Level4") && !Interactable("Level5"));
        // Two stars fill to 0.65, between the 0.3 of one star and the 1 of three.
        Assert.Equal(0.65f, Fill("Level4/Stars/Fill"));
        Assert.Equal((1, 0), (Preferences.t2BBQLock, Preferences.t2KababLock));
        p.Do("click Level4");
        // Table 2 levels load the Table2 scene, number 7, keeping the level number 4.
        Assert.Equal(("Table2", 7, 4), (p.Scene, LoadingScene.SceneNumber, UpdateUIManager.CurrentLevelNumber));
    }

    // Upgrades
    [Fact]
    public void UpgradeRowsShowTheirTierAndBuyingReachesTheLevel()
    {
        var p = Hub(() => (Preferences.totalCoins, Preferences.Level_Locking, Preferences.steamerupdate) = (1500, 4, 1));
        p.Do("click UpgradesButton");
        // At tier 0 the burger stove row shows price 600, 2 plates, 20% faster and +10 XP, the XP
        // text starting with a space.
        Assert.Equal(("600", "2 x Plates", "20% Faster", " +10"), (Play.Text("BurgerStoveUpgrade/CoinPrice"),
            Play.Text("BurgerStoveUpgrade/Quantity"), Play.Text("BurgerStoveUpgrade/Advantage"), Play.Text("BurgerStoveUpgrade/Xp/Text")));
        // The chicken stove row waits for level 18 and has no Buy button.
        Assert.Equal("Unlock at level 18", Play.Text("ChickenStoveUpgrade/Lock/LockText"));
        Assert.False(Shown("ChickenStoveUpgrade/Buy"));
        p.Do("click BurgerStoveUpgrade/Buy");
        // 1500 - 600 = 900 left; the next tier costs 700 and offers 3 plates and 40%.
        Assert.Equal(("700", "3 x Plates", "40% Faster", "900"), (Play.Text("BurgerStoveUpgrade/CoinPrice"),
            Play.Text("BurgerStoveUpgrade/Quantity"), Play.Text("BurgerStoveUpgrade/Advantage"), Play.Text("Hub/Coins")));
        // The steamer and burger bread purchases take 800 together, leaving 100.
        p.Do("click SteamerUpgrade/Buy", "click IngredientTab", "click BbreadUpgrade/Buy");
        Assert.Equal(("5 to 8 price", "BbreadIcon2", "100"), (Play.Text("BbreadUpgrade/Advantage"), SpriteOf("BbreadUpgrade/Icon"), Play.Text("Hub/Coins")));
        // The bread upgrade sets its price to 5, and sub-XP stands at 27 after the three
        // purchases.
        Assert.Equal((1, 1, 5, 27), (Preferences.burgerStoveupdate, Preferences.bBraedupdate, Preferences.bbreadprice, Preferences.subXP));
        p.Do("click UpgradesClose", "click Level2");
        string Spr(string n) => Play.Get<SpriteRenderer>(n).sprite.name;
        // One stove tier leaves stove 1 usable and stove 2 locked, and the bread top uses its
        // second sprite.
        Assert.Equal(("BurgerStove", "BurgerStoveLock", "Bbread2"), (Spr("BurgerStove1"), Spr("BurgerStove2"), Spr("BurgerBread/Top")));
        // The steamer purchase above unlocks the second steamer.
        Assert.False(Play.Get<Steamer>("Steamer2").islocked);
    }

    [Theory]
    [InlineData("KitchenTab", "BurgerStoveUpgrade", 599, 0)]
    [InlineData("IngredientTab", "CoffeeUpgrade", 800, 4)]
    public void UpgradeShortOfCoinsOrGemsOpensTheShopAndSpendsNothing(string tab, string row, int coins, int gems)
    {
        // 599 coins is one short of the stove's 600; the coffee row is tried with 800 coins and 4
        // gems.
        var p = Hub(() => (Preferences.totalCoins, Preferences.totalGems, Preferences.Level_Locking) = (coins, gems, 4));
        p.Do("click UpgradesButton", "click " + tab, "click " + row + "/Buy");
        Assert.True(Shown("ShopPanel"));
        // The shop opens instead, and neither the balances nor the upgrade tiers change.
        Assert.Equal((coins, gems, 0, 0), (Preferences.totalCoins, Preferences.totalGems, Preferences.burgerStoveupdate, Preferences.coffeeupdate));
    }

    [Fact]
    public void LastUpgradeTierHidesItsBuyButtonAndPrices()
    {
        // Tier 1 costs 700, exactly the coins given, so buying leaves 0 and reaches tier 2, the
        // last.
        var p = Hub(() => (Preferences.totalCoins, Preferences.Level_Locking, Preferences.burgerStoveupdate) = (700, 4, 1));
        p.Do("click UpgradesButton", "click BurgerStoveUpgrade/Buy");
        Assert.Equal((2, 0), (Preferences.burgerStoveupdate, Preferences.totalCoins));
        // At the last tier the row hides its buy button, price and XP, and shows the third icon.
        Assert.False(Shown("BurgerStoveUpgrade/Buy") || Shown("BurgerStoveUpgrade/CoinPrice") || Shown("BurgerStoveUpgrade/Xp"));
        Assert.Equal("BurgerStoveIcon3", SpriteOf("BurgerStoveUpgrade/Icon"));
    }

    // Shop
    [Fact]
    public void ShopPackCreditsOnlyWhenPaid()
    {
        var p = Hub();
        // Without payment the billing prints "not paid", the shop stays open and no coins arrive.
        Assert.Contains("not paid", Printed(p, "click ShopButton", "click Coins500"));
        Assert.True(Shown("ShopPanel") && Preferences.totalCoins == 0);
        // Once payments are answered as made, the same pack adds 500 coins and closes the shop.
        IAP_Manager.AnswerPaidForTests = true;
        p.Do("click Coins500");
        Assert.False(Shown("ShopPanel"));
        Assert.Equal((500, "500"), (Preferences.totalCoins, Play.Text("Hub/Coins")));
    }

    [Theory]
    [InlineData("GemsTab", "Gems150", 100, 160)]
    [InlineData("SpecialTab", "Gems30Coins250", 350, 40)]
    [InlineData("SpecialTab", "Sps3x", 300, 30)]
    public void PaidPacksCreditTheirOwnAmountsOnce(string tab, string pack, int coins, int gems)
    {
        // From 100 coins and 10 gems: Gems150 adds 150 gems, Gems30Coins250 adds 250 coins and 30
        // gems, and Sps3x adds 200 coins and 20 gems.
        var p = Hub(() => (Preferences.totalCoins, Preferences.totalGems) = (100, 10));
        IAP_Manager.AnswerPaidForTests = true;
        p.Do("click ShopButton", "click " + tab, "click " + pack);
        Assert.Equal((coins, gems), (Preferences.totalCoins, Preferences.totalGems));
        // The hub labels must show the new totals too.
        Assert.Equal((coins.ToString(), gems.ToString()), (Play.Text("Hub/Coins"), Play.Text("Hub/Gems")));
    }

    [Fact]
    public void RemovingAdsNeedsPaymentAndThenStopsBanners()
    {
        var p = Hub();
        // An unpaid click keeps the button and leaves Remove_Ads at 0.
        p.Do("click RemoveAdsButton");
        Assert.True(Shown("RemoveAdsButton") && Preferences.Remove_Ads == 0);
        IAP_Manager.AnswerPaidForTests = true;
        p.Do("click RemoveAdsButton");
        Assert.False(Shown("RemoveAdsButton") || Preferences.Remove_Ads == 0);
        // After paying, a route back to the menu with the 1 s wait in which a banner otherwise
        // shows prints no banner, and the hub keeps the button hidden.
        Assert.DoesNotContain("banner shown", Printed(p, "click HomeButton", "click HomeButton", "wait 1", "click PlayButton", "click Table1Button"));
        Assert.False(Shown("RemoveAdsButton"));
    }

    // Achievements and missions
    [Fact]
    public void AchievementsShowSavedProgressAndClaimPaysOnce()
    {
        var p = Hub(() =>
        {
            Preferences.totalXP = 12;
            // Food_on_Fire progress is read straight from PlayerPrefs under its constant key.
            PlayerPrefs.SetInt(GameConstants.Food_on_Fire, 3);
            Preferences.bBraedupdate = 1;
        });
        p.Do("click AchievementsButton");
        var list = Play.Find("AchievementList").transform;
        // A row that can be claimed is listed first.
        Assert.Equal("Recognized_Chef", list.GetChild(0).name);
        Assert.Equal(("12/12", 1f), (Play.Text("Recognized_Chef/Status"), Fill("Recognized_Chef/Bar")));
        // 3 of 10 fills the bar to 0.3 and offers no claim.
        Assert.Equal(("3/10", 0.3f), (Play.Text("Food_on_Fire/Status"), Fill("Food_on_Fire/Bar")));
        Assert.False(Shown("Food_on_Fire/Claim"));
        p.Do("click Recognized_Chef/Claim");
        // Claiming pays 300 coins and 5 gems and moves the row to the end of the list.
        Assert.Equal((300, 5, "300"), (Preferences.totalCoins, Preferences.totalGems, Play.Text("Hub/Coins")));
        Assert.False(Shown("Recognized_Chef/Claim"));
        Assert.Equal("Recognized_Chef", list.GetChild(list.childCount - 1).name);
        p.Do("click MissionsTab");
        Assert.True(Shown("MissionList") && !Shown("AchievementList"));
        // The missions tab shows burger bread at 1 of 2, from bBraedupdate = 1.
        Assert.Equal("1/2", Play.Text("Finest_Burger_Bread/Status"));

        p.Do("quit");
        p = p.Restart();
        p.Do("click PlayButton", "click Table1Button", "click AchievementsButton");
        // After a restart the claim is still spent and the balances unchanged.
        Assert.False(Shown("Recognized_Chef/Claim"));
        Assert.Equal((300, 5), (Preferences.totalCoins, Preferences.totalGems));
    }

    [Fact]
    public void ReadyRowsComeFirstAndClaimedRowsLast()
    {
        var p = Hub(() =>
        {
            Preferences.totalXP = 22;
            // A claim is saved under "Claimed_" plus the achievement name, with the string "True".
            PlayerPrefs.SetString("Claimed_" + GameConstants.Recognized_Chef, "True");
        });
        p.Do("click AchievementsButton");
        var list = Play.Find("AchievementList").transform;
        // With XP 22 two rows are ready and come first; the claimed one goes last, without a claim
        // button.
        Assert.Equal(new[] { "Top_Chef", "Professional_Cook" }, new[] { list.GetChild(0).name, list.GetChild(1).name });
        Assert.Equal("Recognized_Chef", list.GetChild(list.childCount - 1).name);
        Assert.True(Shown("Top_Chef/Claim") && Shown("Professional_Cook/Claim") && !Shown("Recognized_Chef/Claim"));
    }

    // Daily spin
    static int Amount(string prize) => Play.Find(prize + "/Amount") is GameObject g ? int.Parse(g.GetComponent<Text>().text) : 0;

    [Fact]
    public void SpinPaysItsPrizeAndTheCooldownSurvivesARestart()
    {
        var p = Hub();
        // A fresh run starts with the wheel free to spin.
        Assert.True(Interactable("SpinButton"));
        p.Do("click SpinButton");
        Assert.True(Shown("SpinPanel"));
        var wheel = Play.Find("Wheel").transform;
        // The wheel angle is sampled after each of 18 one-second waits.
        var angles = Enumerable.Range(0, 18).Select(_ => { p.Do("wait 1"); return wheel.eulerAngles.z; }).ToList();
        // No sample exceeds the final angle by more than 0.01 degrees, so the wheel never passes
        // the point where it stops.
        Assert.All(angles, a => Assert.True(a <= angles[^1] + 0.01f));
        // Within those 18 s the spin ends and the claim panel replaces the wheel.
        Assert.True(Shown("SpinClaim") && !Shown("SpinPanel"));
        // Amount gives 0 for a prize whose amount label is not found, so only the prizes shown
        // count towards the sum.
        var (coins, gems) = (Amount("SpinCoins"), Amount("SpinGems"));
        Assert.True(coins + gems > 0);
        p.Do("click SpinClaimButton");
        Assert.Equal((coins, gems, coins.ToString()), (Preferences.totalCoins, Preferences.totalGems, Play.Text("Hub/Coins")));
        Assert.False(Interactable("SpinButton"));
        // After the claim the button is off and the timer reads 23:59:..., just under 24 hours.
        Assert.StartsWith("23:59:", Play.Text("SpinTimer"));

        p.Do("quit");
        p = p.Restart();
        p.Do("click PlayButton", "click Table1Button");
        // The cooldown survives a restart.
        Assert.False(Interactable("SpinButton"));
        Assert.StartsWith("23:59:", Play.Text("SpinTimer"));
    }

    /// <summary>Moves the saved time of the cooldown back, as if that many hours had passed away from the game.</summary>
    static void Away(int hours)
    {
        const string key = "SpinWheelTimeInMiliSecondsToStore";
        // 3600000 ms make an hour; the long literal keeps 600 hours (2,160,000,000 ms) from
        // overflowing int.
        PlayerPrefs.SetString(key, (long.Parse(PlayerPrefs.GetString(key)) - hours * 3600000L).ToString());
        // Save writes the file at PlayerPrefs.FilePath at once, not only when the frame ends.
        PlayerPrefs.Save();
    }

    [Fact]
    public void TimeSpentPausedCountsDownTheCooldown()
    {
        var p = Hub();
        p.Do("click SpinButton", "wait 2");
        // The game is paused while the saved time is moved back 2 hours.
        Engine.Pause(true);
        PlayerPrefs.Save();
        Away(2);
        Engine.Pause(false);
        p.Do("wait 1");
        // After resuming, 2 hours are gone from the cooldown: 23:59 less 2 h is 21:59.
        Assert.StartsWith("21:59:", Play.Text("SpinTimer"));
        Assert.False(Interactable("SpinButton"));
    }

    [Theory]
    [InlineData(25)]
    [InlineData(600)]
    public void CooldownOverWhileClosedLetsTheWheelSpinAgain(int hours)
    {
        var p = Hub();
        p.Do("click SpinButton", "wait 2");
        Engine.Pause(true);
        PlayerPrefs.Save();
        Away(hours);
        p = p.Restart();
        p.Do("click PlayButton", "click Table1Button", "wait 2");
        Assert.True(Interactable("SpinButton"));
    }

    [Fact]
    public void CooldownEndsWhileTheHubStaysOpen()
    {
        var p = Hub();
        p.Do("click SpinButton", "wait 2");
        Engine.Pause(true);
        // 65 is stored under SpinWheelTimeToStore before restarting; the timing below behaves as
        // 65 s left.
        PlayerPrefs.SetInt("SpinWheelTimeToStore", 65);
        PlayerPrefs.Save();
        p = p.Restart();
        p.Do("click PlayButton", "click Table1Button");
        // Half a second a command (each command lets 0.2 s more pass), 60 s in all.
        var shown = Enumerable.Range(0, 120).Select(_ => { p.Do("wait 0.3"); return Play.Text("SpinTimer"); }).ToList();
        // About 60 s in, some sample reads 0:1:0, with unpadded fields, and the button is still
        // off.
        Assert.Contains("0:1:0", shown);
        Assert.False(Interactable("SpinButton"));
        // 8 s more bring the total to about 68 s, past 65, and the wheel is free again.
        p.Do("wait 8");
        Assert.True(Interactable("SpinButton"));
    }
}
