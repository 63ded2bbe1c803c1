// The hub scenes (LevelScene, T2LevelScene): level select, upgrades, shop, achievements and
// missions, daily spin wheel, settings.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static SceneKit;

public static partial class Scenes
{
    /// <summary>
    /// One comma-separated "Key=Display name" list per table: index 0 is table 1 and index 1 is
    /// table 2, and Hub picks the list by its table argument. Each key must match a class named key
    /// + "Upgrade" in the Upgrade assembly, and sprite names are built from the key, such as
    /// "CheeseIcon1".
    /// </summary>
    static readonly string[] UpgradeRows =
    {
        "BurgerStove=Burger Stoves,HotStove=Hot Dog Stoves,ChickenStove=Chicken Fryers,FriesStove=Fries Fryers,CoffeeMachine=Coffee Machines,"
        + "BPlate=Burger Plates,HPlate=Hot Dog Plates,Steamer=Steamer,Bbread=Burger Bread,BPatty=Burger Patty,Hbread=Hot Dog Bread,HPatty=Sausage,"
        + "Cheese=Cheese,Salad=Salad,Sause=Sauce,Mustard=Mustard,Chicken=Chicken,Fries=Fries,Coffee=Coffee,Cake=Cake",
        "T2FishStove=Fish Stoves,T2BBQStove=BBQ Stoves,T2KababStove=Kabab Stoves,T2SteakStove=Steak Stoves,T2FishPlate=Fish Plates,T2BBQPlate=BBQ Plates,"
        + "T2KababPlate=Kabab Plates,T2SteakPlate=Steak Plates,T2CoffeeMachine=Coffee Machines,T2SoupMachine=Soup Machines,T2IceCreamMachine=Ice Cream Machines,"
        + "T2BJuiceMachine=Berry Juice Machines,T2OJuiceMachine=Orange Juice Machines,T2YJuiceMachine=Lemon Juice Machines,T2Fish=Fish,T2FishSalad=Fish Salad,"
        + "T2FishSause=Fish Sauce,T2BBQ=BBQ,T2BBQSalad=BBQ Salad,T2BBQSause=BBQ Sauce,T2Kabab=Kabab,T2KababSalad=Kabab Salad,T2KababSause=Kabab Sauce,"
        + "T2Steak=Steak,T2SteakSalad=Steak Salad,T2SteakSause=Steak Sauce,T2Coffee=Coffee,T2Soup=Soup,T2IceCream=Ice Cream,T2BJuice=Berry Juice,"
        + "T2OJuice=Orange Juice,T2YJuice=Lemon Juice,T2Cake=Cake,T2Fries=Fries,T2Water=Water,T2Tissue=Tissue,T2Corn=Corn,T2Cola=Cola",
    };

    // GameConstants field | description | total | gems | coins; achievements, then each table's missions.
    static readonly string[] AchievementRows =
    {
        "Recognized_Chef|Reach XP level 12|12|5|300;Professional_Cook|Reach XP level 22|22|10|600;Top_Chef|Reach XP level 22|22|15|800;"
        + "Rich_In_Coins|Hold 18000 coins|18000|10|0;Be_a_Millionaire|Hold 1000000 coins|1000000|50|0;Tips_Collector|Collect 10000 coins in tips|10000|20|500;"
        + "Rewarded_Chef|Collect 2500 coins in tips|2500|10|250;Customers_Satisfaction|Collect 1200 coins in tips|1200|5|150;"
        + "Food_on_Fire|Burn 10 dishes|10|2|50;Coffee_Serve|Serve 50 coffees|50|5|200",
        "Finest_Burger_Bread|Upgrade the burger bread twice|2|3|100;Burger_Stove_Once|Upgrade the burger stoves|1|2|50;"
        + "Pick_One_T1|Upgrade burger or hot dog plates|1|2|50;Give_Best_T1|Upgrade hot dog stoves and plates 4 times|4|5|150",
        "Finest_Fish_Salad|Upgrade the fish salad twice|2|3|100;Fish_Stove_Once|Upgrade the fish stoves|1|2|50;"
        + "Pick_One_T2|Upgrade fish or BBQ plates|1|2|50;Give_Best_T2|Upgrade steak stoves and plates 4 times|4|5|150",
    };

    /// <summary>
    /// Loads the three tier sprites name1, name2 and name3 in that order, so Tiers("Cake") gives
    /// Cake1, Cake2 and Cake3 at indices 0 to 2.
    /// </summary>
    static List<Sprite> Tiers(string name) => Enumerable.Range(1, 3).Select(i => Sp(name + i)).ToList();

    /// <summary>
    /// Builds a tab button whose sprite shows whether it starts selected and whose label is the
    /// name without "Tab", so "KitchenTab" is labelled "Kitchen".
    /// </summary>
    static GameObject Tab(string name, GameObject parent, Action onClick, bool on)
    {
        var b = Btn(name, parent, onClick).gameObject;
        b.GetComponent<Image>().sprite = Sp(on ? "TabOn" : "TabOff");
        Label("Label", b, name.Replace("Tab", ""));
        return b;
    }

    // Table 1 (0) or table 2 (1) hub.
    static void Hub(int table)
    {
        // Common runs before anything else in the hub, ahead of any object it builds.
        Common();
        var root = Obj("Hub");
        // The header UpdateUIManager is shared by every panel below, and most buttons call into
        // it, so it has to exist before they are wired.
        var ui = HeaderUI(root, table);
        ui.clicked = Sp("TabOn");
        ui.unclicked = Sp("TabOff");
        Btn("HomeButton", root, ui.HomeClick);
        Btn("AdButton", root, ui.AdsBt);
        Settings(root);
        PopUp(root);

        var levels = Obj("LevelButtons", root);
        levels.Add<RectTransform>();
        // Table 1 has 40 level buttons and table 2 has 68, named Level1 upwards.
        int count = table == 0 ? 40 : 68;
        for (int i = 1; i <= count; i++)
        {
            // Copies the loop counter so each click handler keeps its own level number; the
            // handlers would otherwise all see the shared for variable's final value, count + 1.
            int n = i;
            var b = Btn("Level" + n, levels, () => ui.LevelClick(n)).gameObject;
            Label("Number", b);
            // The star fill starts empty.
            Img("Fill", Obj("Stars", b), "Stars").fillAmount = 0;
            Img("Lock", b, "Lock");
        }
        // One scroll position per level, stepping down by 150: level 1 at 0, level 2 at -150,
        // level 40 at -5850.
        var poses = Enumerable.Range(0, count).Select(i => -150f * i).ToList();
        var upgradesBt = Btn("UpgradesButton", root, ui.OpenUpgrades);
        // Created with no click handler because the Shop that handles it is built later; its
        // listener is added once the shop exists.
        var removeAds = Btn("RemoveAdsButton", root, null).gameObject;
        if (table == 0)
        {
            var lm = Obj("LevelManager", root).Add<T1LevelManager>();
            (lm.LevelBtsParent, lm.upgradesBt, lm.T1ScrollPoses, lm.T1ScrollingObj) = (levels, upgradesBt.gameObject, poses, levels);
            // On table 1 the upgrades button starts non-interactable, and nothing in this method
            // enables it; table 2 leaves it interactable.
            upgradesBt.interactable = false;
        }
        else
        {
            // Table 2's manager receives the same fields as table 1's under the same names, plus
            // the remove-ads button.
            var lm = Obj("LevelManager", root).Add<T2LevelManager>();
            (lm.LevelBtsParent, lm.upgradesBt, lm.T1ScrollPoses, lm.T1ScrollingObj, lm.removeAdsBt) = (levels, upgradesBt.gameObject, poses, levels, removeAds);
        }

        var um = Obj("UpgradeManager", root).Add<UpgradeManager>();
        um.updateUIManager = ui;
        um.removeAdsBt = removeAds;
        // Both lists start empty and are filled by the upgrade loop below.
        um.upgradesKitchen = new List<Upgrade>();
        um.upgradesIngredients = new List<Upgrade>();
        var upgrades = ui.UpgradesPannel = Obj("UpgradesPanel", root, active: false);
        ui.kitchenBt = Tab("KitchenTab", upgrades, ui.KitchenClick, true);
        ui.ingredientBt = Tab("IngredientTab", upgrades, ui.IngredientClick, false);
        ui.kitchenPannel = Obj("KitchenPanel", upgrades);
        ui.ingredientPannel = Obj("IngredientPanel", upgrades, active: false);
        Btn("UpgradesClose", upgrades, ui.CloseUpgrades);
        // Builds one upgrade row per entry in this table's list, keeping the list's order within
        // each panel.
        foreach (var row in UpgradeRows[table].Split(','))
        {
            var key = row.Split('=')[0];
            // Resolves the component type by name, e.g. "Cheese" gives CheeseUpgrade. An unknown
            // key leaves type null and the next line throws.
            var type = typeof(Upgrade).Assembly.GetType(key + "Upgrade");
            // Sorts rows by type: when the subclass itself declares the public LoadImages, the row
            // goes to the ingredient panel, and when LoadImages is only inherited from Upgrade, it
            // goes to the kitchen panel.
            bool ingredient = type.GetMethod("LoadImages").DeclaringType != typeof(Upgrade);
            var g = Obj(key + "Upgrade", ingredient ? ui.ingredientPannel : ui.kitchenPannel);
            var u = (Upgrade)g.AddComponent(type);
            (ingredient ? um.upgradesIngredients : um.upgradesKitchen).Add(u);
            u.upgradeManager = um;
            // The display name is the text after "=", e.g. "Burger Stoves".
            u.upgradeItemName = row.Split('=')[1];
            // Icons use the key plus "Icon" (CheeseIcon1 to 3), while UpgardeSentSps uses the bare
            // key (Cheese1 to 3).
            u.UpgardeSps = Tiers(key + "Icon");
            u.UpgardeSentSps = Tiers(key);
            // Only the two bread upgrades get a third sprite set, taken from key + "Back", e.g.
            // BbreadBack1 to 3.
            if (u is BbreadUpgrade bb) bb.BbreadFrontSPs = Tiers(key + "Back");
            if (u is HbreadUpgrade hb) hb.HbreadFrontSPs = Tiers(key + "Back");
            Img("Icon", g);
            Label("Name", g);
            Label("Text", Obj("Xp", g));
            foreach (var label in new[] { "Quantity", "Advantage", "CoinPrice", "GemPrice" }) Label(label, g);
            Btn("Buy", g, u.clickUpgradeButton);
            var lockHolder = Obj("Lock", g);
            Img("Padlock", lockHolder, "Padlock");
            Label("LockText", lockHolder);
        }

        var shopPanel = um.shopPannel = Obj("ShopPanel", root, active: false);
        var shop = shopPanel.Add<Shop>();
        shop.upgradeManager = um;
        // Completes the remove-ads button created earlier, now that the Shop component exists.
        removeAds.GetComponent<Button>().onClick.AddListener(shop.BuyRemoveAds);
        Btn("ShopButton", root, um.OpenShop);
        // The coin pack tab starts selected, matching the only shop panel that starts active.
        ui.coinsBt = Tab("CoinsTab", shopPanel, ui.CoinsClick, true);
        ui.gemsBt = Tab("GemsTab", shopPanel, ui.GemsClick, false);
        ui.spsBt = Tab("SpecialTab", shopPanel, ui.SpsClick, false);
        ui.coinsPannel = Obj("CoinPacks", shopPanel);
        ui.gemsPannel = Obj("GemPacks", shopPanel, active: false);
        ui.spsPannel = Obj("SpecialPacks", shopPanel, active: false);
        Btn("ShopClose", shopPanel, um.CloseShop);
        // Each pack button's object name is paired with its Shop purchase method; the names set
        // the objects' names but never choose the handler.
        foreach (var (name, buy) in new (string, Action)[] { ("Coins500", shop.BuyCoins500), ("Coins1000", shop.BuyCoins1000), ("Coins1500", shop.BuyCoins1500), ("Coins2000", shop.BuyCoins2000), ("Coins2500", shop.BuyCoins2500) })
            Btn(name, ui.coinsPannel, buy);
        foreach (var (name, buy) in new (string, Action)[] { ("Gems10", shop.BuyGems10), ("Gems35", shop.BuyGems35), ("Gems60", shop.BuyGems60), ("Gems100", shop.BuyGems100), ("Gems150", shop.BuyGems150) })
            Btn(name, ui.gemsPannel, buy);
        foreach (var (name, buy) in new (string, Action)[] { ("Gems30Coins250", shop.Buy30Gems250Coins), ("Gems80Coins500", shop.Buy80Gems500Coins), ("Gems100Coins1000", shop.Buy100Gems1000Coins),
            ("Gems150Coins1500", shop.Buy150Gems1500Coins), ("Gems200Coins2000", shop.Buy200Gems2000Coins), ("Sps2x", shop.BuySps2times), ("Sps3x", shop.BuySps3times), ("Sps4x", shop.BuySps4times) })
            Btn(name, ui.spsPannel, buy);

        // Both the Achievements button and the Achievements tab call clickOnEnableMode(0), and the
        // Missions tab calls it with 1.
        var am = Obj("AchievmentAndMissionManager", root).Add<AchievmentAndMissionManager>();
        am.updateUIManager = ui;
        var window = am.AceivementOpen = Obj("AchievementsPanel", root, active: false);
        Btn("AchievementsButton", root, () => am.clickOnEnableMode(0));
        // The tab order, achievements at 0 and missions at 1, matches the mode numbers passed to
        // clickOnEnableMode and the list order below.
        var tabs = new[] { Tab("AchievementsTab", window, () => am.clickOnEnableMode(0), true), Tab("MissionsTab", window, () => am.clickOnEnableMode(1), false) };
        am.achievmentsAndMissionsBts = tabs;
        am.achievmentsAndMissionsImages = tabs.Select(t => t.GetComponent<Image>()).ToArray();
        // Index 0 is the unselected sprite and 1 the selected one, the reverse of the two
        // arguments' order elsewhere.
        am.whiteAndBlackSprites = new[] { Sp("TabOff"), Sp("TabOn") };
        am.achievmentsAndMissions = new[] { Obj("AchievementList", window), Obj("MissionList", window, active: false) };
        Btn("AchievementsClose", window, am.closeAcheivement);
        var rows = new List<Achievment>();
        // Pass 0 fills the achievement list from row 0; pass 1 fills the mission list from row 1 +
        // table, so table 1 uses row 1 and table 2 uses row 2.
        for (int list = 0; list < 2; list++)
            foreach (var row in AchievementRows[list == 0 ? 0 : 1 + table].Split(';'))
            {
                // Fields are field|description|total|gems|coins; e.g. "Food_on_Fire|Burn 10
                // dishes|10|2|50" gives total 10, 2 gems and 50 coins.
                var f = row.Split('|');
                var g = Obj(f[0], am.achievmentsAndMissions[list]);
                var a = g.Add<Achievment>();
                a.achievmentAnMissionManager = am;
                // The title is read by reflection from the static GameConstants field named by the
                // first field, so each name there must exist as a string field, or GetField
                // returns null and this line throws.
                a.nameAndDiscription = new[] { (string)typeof(GameConstants).GetField(f[0]).GetValue(null), f[1] };
                (a.total, a.gemsReward, a.coinsReward) = (float.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]));
                a.nameOfAcievmentOrMission = Label("Name", g);
                a.discription = Label("Description", g);
                a.statusText = Label("Status", g);
                a.gemsAndCoindReward = new[] { Label("GemReward", g), Label("CoinReward", g) };
                a.filler = Img("Bar", g, "Bar");
                // The claim button starts hidden.
                a.claimButton = Btn("Claim", g, a.clickOnClaimButton, active: false).gameObject;
                rows.Add(a);
            }
        // Achievements and missions share one array, achievements first.
        am.achivemnets = rows.ToArray();

        var icon = Img("SpinIcon", root, "SpinGlow").gameObject;
        var th = Obj("TimeHandler", root).Add<TimeHandler>();
        // The timer starts at 24 * 60 = 1440.
        th.timer = 24 * 60;
        th.textForSpinWheelTimer = Label("SpinTimer", icon);
        th.SpinObj = Obj("SpinPanel", root, active: false);
        var wheel = Obj("Wheel", th.SpinObj);
        wheel.Add<AudioSource>();
        var sw = wheel.Add<SpinWheel>();
        (sw.timeHandler, sw.updateUIManager) = (th, ui);
        // Eight prize images, Prize1 to Prize8, kept in that order as indices 0 to 7.
        sw.prize_popup = Enumerable.Range(1, 8).Select(i => Img("Prize" + i, wheel, "Prize" + i).gameObject).ToList();
        // One linear curve from (0, 0) to (1, 1).
        sw.animationCurves = new List<AnimationCurve> { new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1)) };
        th.SpinBt = Btn("SpinButton", icon, sw.Spin);
        th.SpinBt.gameObject.Add<Animator>();
        sw.ClaimObj = Obj("SpinClaim", root, active: false);
        // The claim object is active but scaled to zero, so it stays invisible until something
        // scales it up.
        sw.ClaimObj.transform.localScale = Vector3.zero;
        sw.coinsText = Label("Amount", Obj("SpinCoins", sw.ClaimObj));
        sw.gemsText = Label("Amount", Obj("SpinGems", sw.ClaimObj));
        Btn("SpinClaimButton", sw.ClaimObj, sw.ClaimSpinClick);
    }
}
