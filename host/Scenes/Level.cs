// Scenes 4 FoodTruck and 7 Table2: the level's managers, UI panels, customers and seats, and the
// kitchen of each table: items, stoves, plates, steamers, dustbin, machines and holders.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static SceneKit;

public static partial class Scenes
{
    /// <summary>
    /// Collects one level's managers while the scene is built so the helpers can wire each part to
    /// them. named maps an object's name to its transform for the tutorial's order list, and a
    /// later entry under the same name replaces the earlier one.
    /// </summary>
    sealed class Kitchen
    {
        public Table_Manager table;
        public Item_Manager items;
        public Stove_Manager stoves;
        public Plate_Manager plates;
        public Steamer_Manager steamers;
        public Maker_Manager makers;
        public ReadyItemHolder_Manager holders;
        public GameObject root;
        public readonly Dictionary<string, Transform> named = new Dictionary<string, Transform>();
    }

    /// <summary>
    /// The per-level build order matters: managers and their lists come first, then UI, customers,
    /// dustbin and kitchen, which fill those lists and the name map, and the tutorial last, since
    /// it looks up names the earlier steps registered.
    /// </summary>
    static void Level(int table)
    {
        Common();
        var root = Obj(table == 0 ? "FoodTruck" : "Table2");
        var k = new Kitchen { root = root };
        var tm = k.table = Obj("Table_Manager", root).Add<Table_Manager>();
        tm.Table_Number = table;
        // Three starting customers, one per seat made in Customers.
        tm.InitialCustomers = 3;
        // Tutorial levels are 1 and 4 on table 1, and 1, 4, 8 and 13 on table 2.
        tm.tutorialLevels = table == 0 ? new List<int> { 1, 4 } : new List<int> { 1, 4, 8, 13 };
        k.items = Obj("Item_Manager", root).Add<Item_Manager>();
        k.stoves = Obj("Stove_Manager", root).Add<Stove_Manager>();
        k.plates = Obj("Plate_Manager", root).Add<Plate_Manager>();
        k.steamers = Obj("Steamer_Manager", root).Add<Steamer_Manager>();
        k.makers = Obj("Maker_Manager", root).Add<Maker_Manager>();
        k.holders = Obj("ReadyItemHolder_Manager", root).Add<ReadyItemHolder_Manager>();
        (tm.item_Manager, tm.stove_Manager, tm.plate_Manager, tm.steamerManager, tm.readyItemHolder_Manager) = (k.items, k.stoves, k.plates, k.steamers, k.holders);
        (k.items.table_Manager, k.stoves.table_Manager, k.plates.table_Manager, k.steamers.table_Manager, k.makers.table_Manager, k.holders.table_Manager) = (tm, tm, tm, tm, tm, tm);
        (k.items.item, k.items.readyItems, k.stoves.stoves, k.plates.plates, k.steamers.steamer, k.makers.maker, k.holders.readyItemHolder) =
            (new List<Item>(), new List<ReadyToServe>(), new List<Stove>(), new List<Plate>(), new List<Steamer>(), new List<Maker>(), new List<ReadyItemHolder>());

        LevelUI(k, table);
        Customers(k, table);
        var bin = Body("DustBin", root, 7, -3, "DustBin", 0.8f).Add<DustBin>();
        bin.table_Manager = tm;
        tm.dustBin = bin;
        // Registered under "DustBin" so both tutorial order lists can reach it.
        k.named["DustBin"] = bin.transform;
        if (table == 0) Table1Kitchen(k); else Table2Kitchen(k);

        var tutorial = Obj("Tutorial", root).Add<Tutorial>();
        tutorial.textTutObj = Obj("TutorialText", root, active: false);
        tutorial.textShow = Label("Hint", tutorial.textTutObj).gameObject;
        tutorial.pointer = Obj("Pointer", root, active: false);
        tutorial.pointer.Add<Animator>();
        // Space-separated object names in the order the tutorial steps through them. Each must be
        // a key in k.named, or the lookup below throws KeyNotFoundException; e.g. "BurgerStove0"
        // is the first stove made by Stoves and "Coffee0" the first cup made by Coffee.
        var order = table == 0
            ? "BurgerBread BurgerPatty BurgerStove0 BurgerPlate0 Seat0 Coffee0 CakeTray HotBread HotPatty HotStove0 HotPlate0 FriesFryer ChickenFryer Sause Mustard Salad Cheese DustBin"
            : "Fish FishStove0 FishPlate0 BBQ BBQStove0 BBQPlate0 Kabab KababStove0 KababPlate0 Steak SteakStove0 SteakPlate0 FishSause FishSalad BBQSause BBQSalad KababSause DustBin KababSalad SteakSause SteakSalad "
              + "BJuice OJuice YJuice Coffee0 IceCream Soup CakeTray Fries Water Tissue Corn Cola Seat0";
        tutorial.tutorialItems = order.Split(' ').Select(n => k.named[n]).ToList();
    }

    /// <summary>
    /// Builds the level canvas. TableUIManager is the hub here: Target, OtherUI and LevelComplete
    /// hang off it and point back to it.
    /// </summary>
    static void LevelUI(Kitchen k, int table)
    {
        var ui = Obj("Canvas", k.root);
        var tui = Obj("TableUIManager", ui).Add<TableUIManager>();
        tui.table_Manager = k.table;
        k.table.tableUIManager = tui;

        var target = tui.target = Obj("Target", ui).Add<Target>();
        // The coin counter starts at "0".
        target.CoinsText = Label("Coins", ui, "0");
        target.TargetPannel = Obj("TargetPanel", ui, active: false);
        var box = Obj("Box", target.TargetPannel);
        Label("TargetCoins", box);
        Label("TargetLevel", box);
        target.dustBinText = Label("BinPenalty", ui);
        target.dustBinText.gameObject.Add<Animator>();

        var other = tui.otherUI = Obj("OtherUI", ui).Add<OtherUI>();
        other.tableUIManager = tui;
        other.customerCountText = Label("CustomersLeft", ui);
        other.timerText = Label("Timer", ui);
        other.SubXptxt = Label("SubXp", ui);
        other.MainXptxt = Label("Xp", ui);
        Btn("PauseButton", ui, other.PauseGame);
        var pause = other.pausePannel = Obj("PausePanel", ui, active: false);
        Btn("ResumeButton", pause, other.ResumeGame);
        // The pause shop panel starts hidden, and the buttons below open and close it.
        var shopPanel = Obj("PauseShop", pause, active: false);
        Label("Text", Obj("PauseCoins", pause));
        Btn("PauseShopButton", pause, other.OpenShop);
        Btn("PauseShopClose", shopPanel, other.CloseShop);
        var shop = shopPanel.Add<Shop>();
        // The pause shop offers only these three packs, each wired to the Shop method of the same
        // amount.
        foreach (var (name, buy) in new (string, Action)[] { ("PauseCoins500", shop.BuyCoins500), ("PauseCoins1000", shop.BuyCoins1000), ("PauseGems10", shop.BuyGems10) })
            Btn(name, shopPanel, buy);

        var lc = tui.levelComplete = Obj("LevelComplete", ui).Add<LevelComplete>();
        lc.tableUIManager = tui;
        // Matches the level counts in Hub: 40 levels on table 1 and 68 on table 2.
        lc.totalLevels = table == 0 ? 40 : 68;
        // Next level and menu go to the same scene, 2 on table 1 and 6 on table 2.
        lc.nextLevelScene = lc.menuScene = table == 0 ? 2 : 6;
        // Replay reloads the level's own scene, 4 for FoodTruck and 7 for Table2.
        lc.replayScene = table == 0 ? 4 : 7;
        lc.levelComplete = Obj("LevelCompletePanel", ui, active: false);
        lc.LevelPassObj = Obj("Result", lc.levelComplete);
        foreach (var n in new[] { "Tip", "Coins", "Total", "Title", "Served" }) Label(n, lc.LevelPassObj);
        Img("Fill", Obj("Stars", lc.LevelPassObj), "Stars").fillAmount = 0;
        // The result buttons and the all-levels-done object start hidden inside the complete
        // panel.
        lc.levelcompleteParts = Obj("Buttons", lc.levelComplete, active: false);
        lc.allLevelsDoneObj = Obj("AllLevelsDone", lc.levelComplete, active: false);
        Btn("NextButton", lc.levelcompleteParts, lc.Next_Level);
        Btn("ReplayButton", lc.levelcompleteParts, lc.ReplayLevel);
        Btn("MenuButton", lc.levelcompleteParts, lc.Menu);
        Btn("HomeButton", lc.levelcompleteParts, lc.Home);
        lc.levelFail = Obj("LevelFailedPanel", ui, active: false);
        lc.levelFailObj = Obj("Result", lc.levelFail);
        foreach (var n in new[] { "Title", "Target", "Coins", "Served" }) Label(n, lc.levelFailObj);
        Btn("FailReplayButton", lc.levelFail, lc.ReplayLevel);
        Btn("FailMenuButton", lc.levelFail, lc.Menu);
    }

    /// <summary>
    /// Table 1's customer order sprite names; their list index is the position in this array, T1_A1
    /// at 0 and T1_F1 at 10.
    /// </summary>
    static readonly string[] T1Orders = { "T1_A1", "T1_A2", "T1_A3", "T1_A4", "T1_B1", "T1_B2", "T1_B3", "T1_C1", "T1_D1", "T1_E1", "T1_F1" };

    /// <summary>
    /// Makes three seats and two templates, a customer and a payment. The templates are built
    /// without a parent and turned into prefabs with Engine.Prefab, and the results are stored on
    /// the customer manager.
    /// </summary>
    static void Customers(Kitchen k, int table)
    {
        var cm = Obj("Customer_Manager", k.root).Add<Customer_Manager>();
        cm.table_Manager = k.table;
        k.table.customer_Manager = cm;
        cm.AnimPos = Obj("CoinsAnchor", k.root, 0, 5).transform;
        cm.customerPositions = new List<CustomerPosition>();
        for (int i = 0; i < 3; i++)
        {
            // Seats sit at x = -3, 0 and 3 on y = 3 and are registered as Seat0 to Seat2.
            var seat = Obj("Seat" + i, k.root, -3 + 3 * i, 3).Add<CustomerPosition>();
            cm.customerPositions.Add(seat);
            k.named[seat.name] = seat.transform;
        }
        var customer = Body("Customer", null, 0, 3, "Customer", 1.2f);
        var c = customer.Add<Customer>();
        // Three hidden order slots, each with a SpriteRenderer.
        for (int i = 0; i < 3; i++) Obj("Order" + i, customer, active: false).Add<SpriteRenderer>();
        c.PatienceFill = Img("Patience", customer);
        // Table 2 builds 28 names: T2_A1 to T2_D4 (four letters times 1 to 4), then T2_E1 to
        // T2_P1, so its order sprites run A1 at 0 to P1 at 27.
        var ids = table == 0 ? T1Orders : "ABCD".SelectMany(d => Enumerable.Range(1, 4).Select(n => "T2_" + d + n)).Concat("EFGHIJKLMNOP".Select(d => "T2_" + d + 1));
        c.OrderSps = ids.Select(Sp).ToList();
        cm.customerPrefab = Engine.Prefab(customer);
        var payment = Body("Payment", null, 0, 3, "Payment", 0.8f);
        payment.Add<CollectReward>();
        // Four hidden coin sprites on the payment template.
        for (int i = 0; i < 4; i++) Spr("Coin" + i, payment, "Coin").gameObject.SetActive(false);
        cm.paymentPrefab = Engine.Prefab(payment);
    }

    /// <summary>
    /// Makes a raw ingredient from sprite name + "Raw" with lock sprite name + "Lock", adds it to
    /// the item list and registers it under name. Cooking items also get name + "Burnt" and become
    /// clickable, and the two breads get Top and Bottom children.
    /// </summary>
    static T Ingredient<T>(Kitchen k, string name, float x, float y) where T : Item
    {
        var g = Body(name, k.root, x, y, name + "Raw");
        var item = g.Add<T>();
        (item.itemManager, item.IsInstantiable, item.lockSp) = (k.items, true, Sp(name + "Lock"));
        if (item is CookingItem cooking) { cooking.burnSp = Sp(name + "Burnt"); cooking.IsClickAble = true; }
        if (item is BurgerBread || item is HotBread) { Spr("Top", g, name + "Top"); Spr("Bottom", g, name + "Bottom"); }
        k.items.item.Add(item);
        k.named[name] = g.transform;
        return item;
    }

    /// <summary>
    /// Makes three stoves named name0 to name2, one unit apart from x, numbered 0 to 2 and sharing
    /// one lock sprite; each is registered by name for the tutorial.
    /// </summary>
    static void Stoves<T>(Kitchen k, string name, float x, float y) where T : Stove
    {
        for (int i = 0; i < 3; i++)
        {
            var stove = Body(name + i, k.root, x + i, y, name).Add<T>();
            (stove.stovenumber, stove.lockSp) = (i, Sp(name + "Lock"));
            k.stoves.stoves.Add(stove);
            k.named[stove.name] = stove.transform;
        }
    }

    /// <summary>
    /// Makes three plates named name0 to name2, one unit apart and numbered 0 to 2, each given the
    /// table manager directly as well as being added to the plate list.
    /// </summary>
    static void Plates<T>(Kitchen k, string name, float x, float y) where T : Plate
    {
        for (int i = 0; i < 3; i++)
        {
            var g = Body(name + i, k.root, x + i, y, name, 0.6f);
            // The empty "Items" child is added before the Plate component.
            Obj("Items", g);
            var plate = g.Add<T>();
            (plate.platenumber, plate.lockSp, plate.table_Manager) = (i, Sp(name + "Lock"), k.table);
            k.plates.plates.Add(plate);
            k.named[g.name] = g.transform;
        }
    }

    /// <summary>A ready item that a machine fills: child 0 the contents, 1 a mask, 2 the steam.</summary>
    static T Served<T>(Kitchen k, string name, GameObject parent, float x, float y, Maker maker = null) where T : ReadyToServe
    {
        var g = Body(name, parent, x, y, name);
        var item = g.Add<T>();
        (item.table_Manager, item.maker) = (k.table, maker);
        // Only machine-filled items get the contents, mask and steam children and the two-way link
        // to their maker; standalone items such as Water have none.
        if (maker != null)
        {
            Spr("Contents", g, name + "Contents");
            Obj("Mask", g).Add<SpriteMask>();
            Obj("Steam", g, active: false);
            maker.readyToServe = item;
        }
        k.items.readyItems.Add(item);
        k.named[name] = g.transform;
        return item;
    }

    /// <summary>
    /// Makes a fryer with three tier sprites and a hidden timer. Its ready item is a template built
    /// without a parent and also passed to Engine.Prefab. Three holders follow, one unit apart from
    /// x + 1.
    /// </summary>
    static void Fryer<TMaker, TItem, THolder>(Kitchen k, string name, string item, float x, float y) where TMaker : FriesMaker where TItem : ReadyToServe where THolder : ReadyItemHolder
    {
        var g = Body(name, k.root, x, y, name, 0.8f);
        Obj("Basket", g);
        Spr("Lock", g, name + "Lock");
        Obj("Frying", g, active: false);
        var fryer = g.Add<TMaker>();
        (fryer.maker_Manager, fryer.friesMakerSps, fryer.MakeTimerObj) = (k.makers, Tiers(name), Img("Timer", g, active: false).gameObject);
        var template = Body(item, null, x, y, item);
        var ready = template.Add<TItem>();
        ready.table_Manager = k.table;
        // The fryer and the ready-item list both reference the template's component itself; the
        // value Engine.Prefab returns on the next line is not kept.
        fryer.readyToServe = ready;
        Engine.Prefab(template);
        k.items.readyItems.Add(ready);
        k.makers.maker.Add(fryer);
        k.named[name] = g.transform;
        // Holders go to the holder manager only and are not registered by name.
        for (int i = 0; i < 3; i++)
        {
            var holder = Body(item + "Holder" + i, k.root, x + 1 + i, y, item + "Holder", 0.4f).Add<THolder>();
            holder.holdernumber = i;
            // Only chicken holders get a lock sprite.
            if (holder is ChickenHolder ch) ch.lockSp = Sp("ChickenHolderLock");
            k.holders.readyItemHolder.Add(holder);
        }
    }

    /// <summary>
    /// Makes the cake tray with 7 cake slots at local x = -1.5, -1.0, …, 1.5 and y = 1, each filled
    /// by the tray. The making time is set to 10 and the counter starts at 7.
    /// </summary>
    static void CakeTray<TMaker, TCake>(Kitchen k, float x, float y) where TMaker : Maker where TCake : ReadyToServe
    {
        var g = Body("CakeTray", k.root, x, y, "CakeTray", 0.3f);
        var tray = g.Add<TMaker>();
        (tray.maker_Manager, tray.MakingTime, tray.MakeTimerObj) = (k.makers, 10, Img("Timer", g, active: false).gameObject);
        var cakes = Enumerable.Range(0, 7).Select(i => Served<TCake>(k, "Cake" + i, g, -1.5f + 0.5f * i, 1, tray)).ToList();
        // sprites[t - 1][i] is "Cake" + t + "_" + i, e.g. sprites[1][3] = "Cake2_3", giving one
        // set per tier for each of the seven slots.
        var sprites = Enumerable.Range(1, 3).Select(t => Enumerable.Range(0, 7).Select(i => Sp("Cake" + t + "_" + i)).ToList()).ToList();
        // Which branch runs depends on the maker type: each copies the same cakes and sprite sets
        // into that type's own fields, cast to its cake type.
        if (tray is DessertMaker d) (d.desserts, d.DessertsCounter, d.Cake1Sps, d.Cake2Sps, d.Cake3Sps) = (cakes.Cast<Desserts>().ToList(), 7, sprites[0], sprites[1], sprites[2]);
        if (tray is T2DessertMaker d2) (d2.desserts, d2.DessertsCounter, d2.Cake1Sps, d2.Cake2Sps, d2.Cake3Sps) = (cakes.Cast<T2Desserts>().ToList(), 7, sprites[0], sprites[1], sprites[2]);
        k.makers.maker.Add(tray);
        k.named["CakeTray"] = g.transform;
    }

    /// <summary>
    /// Makes three coffee machines stacked 1.2 apart (local y = 0, -1.2, -2.4) under one container.
    /// Each has a cup, Coffee0 to Coffee2, 0.8 to its right, and the manager component goes on the
    /// container after the machines exist.
    /// </summary>
    static void Coffee<TManager, TMaker, TCup>(Kitchen k, float x, float y) where TManager : Component where TMaker : T2CoffeeMaker where TCup : ReadyToServe
    {
        var machines = Obj("CoffeeMachines", k.root, x, y);
        for (int i = 0; i < 3; i++)
        {
            var g = Obj("CoffeeMachine" + i, machines, 0, -1.2f * i);
            var maker = g.Add<TMaker>();
            (maker.maker_Manager, maker.upgradeCoffeeSps, maker.upgradeCupSps) = (k.makers, Tiers("Coffee"), Tiers("Cup"));
            // The coffee makers are not added to the Maker_Manager's list, unlike the fryers, tray
            // and other machines.
            Served<TCup>(k, "Coffee" + i, g, 0.8f, 0, maker);
        }
        machines.Add<TManager>();
    }

    static void Table1Kitchen(Kitchen k)
    {
        Ingredient<BurgerBread>(k, "BurgerBread", -4, -3);
        Ingredient<BurgerPatty>(k, "BurgerPatty", -3, -3);
        Ingredient<Salad>(k, "Salad", -2, -3);
        Ingredient<Cheese>(k, "Cheese", -1, -3);
        Ingredient<HotBread>(k, "HotBread", 1, -3);
        Ingredient<HotPatty>(k, "HotPatty", 2, -3);
        Ingredient<Sause>(k, "Sause", 3, -3);
        Ingredient<Mustard>(k, "Mustard", 4, -3);
        Stoves<BPattyStoves>(k, "BurgerStove", -4, -1.5f);
        Stoves<HPattyStoves>(k, "HotStove", 2, -1.5f);
        Plates<BurgerPlate>(k, "BurgerPlate", -4, 0.5f);
        Plates<HotPlate>(k, "HotPlate", 2, 0.5f);
        // Three steamers at x = -1, 0 and 1, sharing one lock sprite; they are not registered by
        // name.
        for (int i = 0; i < 3; i++)
        {
            var steamer = Body("Steamer" + i, k.root, -1 + i, -1.5f, "Steamer").Add<Steamer>();
            (steamer.steamernumber, steamer.lockSp) = (i, Sp("SteamerLock"));
            k.steamers.steamer.Add(steamer);
        }
        Coffee<CoffeeManager, CoffeeMaker, Coffee>(k, -8, 2);
        Fryer<FriesMaker, Fries, FriesHolder>(k, "FriesFryer", "Fries", -8, -2);
        Fryer<ChickenMaker, Chicken, ChickenHolder>(k, "ChickenFryer", "Chicken", -8, -4);
        CakeTray<DessertMaker, Desserts>(k, 7, 0.5f);
    }

    static void Table2Kitchen(Kitchen k)
    {
        // Each dish is three units wide, and the 3.5 spacing (x = -7, -3.5, 0 and 3.5) keeps the
        // four dishes apart.
        Dish<T2Fish, T2FishSause, T2FishSalad, T2FishStove, T2FishPlate>(k, "Fish", -7);
        Dish<T2BBQ, T2BBQSause, T2BBQSalad, T2BBQStove, T2BBQPlate>(k, "BBQ", -3.5f);
        Dish<T2Kabab, T2KababSause, T2KababSalad, T2KababStove, T2KababPlate>(k, "Kabab", 0);
        Dish<T2Steak, T2SteakSause, T2SteakSalad, T2SteakStove, T2SteakPlate>(k, "Steak", 3.5f);
        Coffee<T2CoffeeManager, T2CoffeeMaker, T2Coffee>(k, -10, 2);
        Machine<T2SoupMaker, T2Soup>(k, "Soup", 10, 2);
        Machine<T2IceCreamMaker, T2IceCream>(k, "IceCream", 10, 0.5f);
        Machine<T2BJuiceMaker, T2BJuice>(k, "BJuice", 10, -1);
        Machine<T2OJuiceMaker, T2OJuice>(k, "OJuice", 10, -2.5f);
        Machine<T2YJuiceMaker, T2YJuice>(k, "YJuice", 10, -4);
        CakeTray<T2DessertMaker, T2Desserts>(k, 7, 2);
        // These five items have no maker, so they get no contents, mask or steam children.
        Served<T2Fries>(k, "Fries", k.root, -10, -1);
        Served<T2Water>(k, "Water", k.root, -10, -2);
        Served<T2Tissue>(k, "Tissue", k.root, -10, -3);
        Served<T2Corn>(k, "Corn", k.root, -10, -4);
        Served<T2Cola>(k, "Cola", k.root, -10, -5);
    }

    /// <summary>A table 2 dish: its main item, sauce and salad, three stoves and three plates.</summary>
    static void Dish<TMain, TSause, TSalad, TStove, TPlate>(Kitchen k, string dish, float x)
        where TMain : Item where TSause : Item where TSalad : Item where TStove : Stove where TPlate : Plate
    {
        // Main item at x, sauce at x + 1, salad at x + 2, all on row y = -3; stoves at -1.5 and
        // plates at 0.5 start from the same x.
        Ingredient<TMain>(k, dish, x, -3);
        Ingredient<TSause>(k, dish + "Sause", x + 1, -3);
        Ingredient<TSalad>(k, dish + "Salad", x + 2, -3);
        Stoves<TStove>(k, dish + "Stove", x, -1.5f);
        Plates<TPlate>(k, dish + "Plate", x, 0.5f);
    }

    /// <summary>A table 2 machine that fills its item; its sprite lists hold one sprite a tier.</summary>
    static void Machine<TMaker, TItem>(Kitchen k, string name, float x, float y) where TMaker : Maker where TItem : ReadyToServe
    {
        var g = Body(name + "Machine", k.root, x, y, name + "Machine", 0.3f);
        var maker = g.Add<TMaker>();
        maker.maker_Manager = k.makers;
        // Fills every public List<Sprite> field of the maker type by reflection with three tiers
        // named after the machine and the field, so a field F on the "Soup" machine gets SoupF1 to
        // SoupF3. Fields of any other type are left unset.
        foreach (var f in typeof(TMaker).GetFields().Where(f => f.FieldType == typeof(List<Sprite>))) f.SetValue(maker, Tiers(name + f.Name));
        // The item gets the machine's bare name, e.g. "Soup", and sits 0.8 to its right.
        Served<TItem>(k, name, g, 0.8f, 0, maker);
        k.makers.maker.Add(maker);
    }
}
