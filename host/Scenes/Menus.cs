// The menu scenes: privacy consent, main menu, loading and the world map, with the pop-up,
// settings and coin-display pieces the hubs share.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static SceneKit;

public static partial class Scenes
{
    /// <summary>
    /// Loads the named sprites in argument order, so index 0 is the first name.
    /// </summary>
    static List<Sprite> Sps(params string[] names) => names.Select(Sp).ToList();

    // Consent panel (shown by Start on first launch).
    static void PrivacyScene() => PopUp(Obj("Privacy"));

    // Play, shop, level-unlock and coins buttons, settings, links.
    static void MainScene()
    {
        var root = Obj("MainMenu");
        var m = Obj("MainScManager", root).Add<MainScManager>();
        Btn("PlayButton", root, m.PlayClick);
        Btn("ShopButton", root, m.ShopOpen);
        Btn("LevelUnlockButton", root, m.LevelUnlock);
        Btn("CoinsButton", root, m.Coins);
        Settings(root);
        // The rate and more-games buttons call the PopUpScript built here, so PopUp must run
        // before they are wired.
        var p = PopUp(root);
        Btn("RateButton", root, p.rate_btn_fun);
        Btn("MoreGamesButton", root, p.more_btn_fun);
        // Passes 1 to In_House_Advertisement.
        Btn("InHouseGame", root, () => p.In_House_Advertisement(1));
    }

    // LoadingScene.SceneNumber is loaded by the script's Start.
    static void LoadingScene()
    {
        var root = Obj("Loading");
        root.Add<LoadingScene>();
        Label("LoadingText", root, "Loading...");
    }

    // Table buttons, table 2 lock panel, feedback, home; the coin display's UpdateUIManager.
    static void WorldScene()
    {
        Common();
        var root = Obj("World");
        var w = Obj("WorldMap", root).Add<WorldMapScript>();
        // The world map reuses the hub header with table 0, so its level-scene number is 4.
        w.updateUIManager = HeaderUI(root, 0);
        PopUp(root);
        Btn("Table1Button", root, w.PlayClickTable1);
        var t2 = Btn("Table2Button", root, w.PlayClickTable2).gameObject;
        Img("Badge", t2);
        // Only the table 2 button goes into tableBts; the table 1 button is not listed.
        w.tableBts = new List<GameObject> { t2 };
        // The three sprite pairs are locked or closed at index 0 and ready or owned at index 1.
        w.t2BtSps = Sps("Table2Closed", "Table2Owned");
        w.t2BtLockSps = Sps("BadgeLocked", "BadgeReady");
        w.t2BtLockPSps = Sps("BoardLocked", "BoardReady");
        w.t2LockPannel = Obj("T2LockPanel", root, active: false);
        var box = Obj("Box", w.t2LockPannel);
        // These labels are fixed text.
        Label("XpNeeded", box, "Reach XP level 5");
        Img("Board", box);
        Label("Price", box, "5000 coins + 10 gems");
        Btn("UnlockTable2", box, w.t2UnlockClick);
        Btn("CloseT2Lock", box, w.closeT2Lock);
        w.feedbackObj = Obj("FeedbackPanel", root, active: false);
        Btn("FeedbackClose", w.feedbackObj, w.FeedBackOff);
        Btn("FeedbackButton", root, w.FeedBackOn);
        Btn("HomeButton", root, w.WorldHomeClick);
    }

    // Consent, exit and rate panels; the object itself carries the pop-in Animator.
    static PopUpScript PopUp(GameObject root)
    {
        var g = Obj("PopUp", root);
        // The Animator is added disabled, so it stays idle when the object first appears.
        g.Add<Animator>().enabled = false;
        var p = g.Add<PopUpScript>();
        p.particles = Obj("Particles", g).Add<ParticleSystem>();
        p.anim_sound = Audio("PopSound", g);
        p.click_sound = Audio("PopClick", g);
        // Each link is set to the same value on Android and iOS.
        p.Android_Rate_us_link = p.IOS_Rate_us_link = "https://store.example/app/cookinggame";
        p.Android_MoreGame_link = p.IOS_MoreGames_link = "https://store.example/developer/example-studio";
        p.Android_Privacy_policy_link = p.IOS_privacy_policy_link = "https://privacy.example/privacy-policy";
        p.In_House_Game_links = new[] { "https://store.example/app/othergame" };
        // The three panels start hidden, and each has its own pair of buttons.
        p.privacy_policy = Obj("PrivacyPanel", g, active: false);
        Btn("AcceptButton", p.privacy_policy, p.accept_btn_fun);
        Btn("PolicyLink", p.privacy_policy, p.privacy_btn_fun);
        p.exit_game = Obj("ExitPanel", g, active: false);
        Btn("ExitYes", p.exit_game, p.exit_game_btn_fun);
        Btn("ExitNo", p.exit_game, p.no_btn);
        p.rate_game = Obj("RatePanel", g, active: false);
        Btn("RateNow", p.rate_game, p.rate_btn_fun);
        Btn("RateLater", p.rate_game, p.later_btn_fun);
        return p;
    }

    // Settings panel and reset dialogue (both shown by scale), music and sound toggles.
    static void Settings(GameObject root)
    {
        var s = Obj("Setting", root).Add<Setting>();
        // The music AudioSource is created on the root, outside the settings object.
        s.bg_sound = Audio("Music", root);
        s.privacy_policy_link = "https://privacy.example/privacy-policy";
        s.music_on_sp = Sp("MusicOn"); s.music_off_sp = Sp("MusicOff");
        s.sound_on_sp = Sp("SoundOn"); s.sound_off_sp = Sp("SoundOff");
        Btn("SettingsButton", root, s.OpenSettingsPanel);
        var panel = s.settings_dialouge = Obj("SettingsPanel", root);
        panel.transform.localScale = Vector3.zero;
        s.music_button = Btn("MusicButton", panel, s.MusicButton).gameObject;
        s.sound_button = Btn("SoundButton", panel, s.SoundsButton).gameObject;
        Btn("ResetButton", panel, s.ShowReset_Dialogue);
        Btn("PrivacyButton", panel, s.PrivacypolicyLink);
        Btn("SettingsAd", panel, s.ShowAd);
        Btn("SettingsClose", panel, s.CloseSettingsPanel);
        s.reset_dialogue = Obj("ResetDialog", root);
        s.reset_dialogue.transform.localScale = Vector3.zero;
        var box = Obj("Box", s.reset_dialogue);
        // The box's Animator starts disabled.
        box.Add<Animator>().enabled = false;
        Btn("ResetYes", box, s.ResetGameData);
        Btn("ResetNo", box, s.CloseReset_Dialogue);
    }

    // Coins, gems and XP labels, the level-up claim panel and the table 2 popup.
    static UpdateUIManager HeaderUI(GameObject root, int table)
    {
        var ui = Obj("UIManager", root).Add<UpdateUIManager>();
        ui.tableNumber = table;
        // The scene number is 4 for table 1 and 7 for table 2, the same level scenes Level builds.
        ui.sceneLoadNumber = table == 0 ? 4 : 7;
        ui.coinText = Label("Coins", root);
        ui.gemText = Label("Gems", root);
        ui.mainxpText = Label("Xp", root);
        ui.subxpText = Label("SubXp", root);
        ui.coinRewardTxt = Label("NextCoinReward", root);
        ui.gemRewardTxt = Label("NextGemReward", root);
        // The level-up claim panel starts hidden.
        ui.claimPannel = Obj("ClaimPanel", root, active: false);
        var box = Obj("Box", ui.claimPannel);
        Label("Text", Obj("CoinReward", box));
        Label("Text", Obj("GemReward", box));
        Btn("ClaimButton", box, ui.ClaimClick);
        ui.T2UnlockPopup = Obj("T2Popup", root, active: false);
        ui.T2UnlockPopup.Add<Animator>().enabled = false;
        Label("Text", ui.T2UnlockPopup, "Table 2 can be unlocked on the world map");
        // The close button hides the popup directly without calling into UpdateUIManager.
        Btn("T2PopupClose", ui.T2UnlockPopup, () => ui.T2UnlockPopup.SetActive(false));
        return ui;
    }
}
