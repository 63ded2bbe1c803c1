// A level of each table from the hub's level button to its result, the kitchen
// rules the dishes rest on, tutorials and the achievement counters fed by play.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from a fresh Play, drives it only through "click", "wait" and "drag" commands,
/// and then reads scene objects and the static Preferences. The helpers Level, At and ServeBurger
/// are shared with the other test classes.
/// </summary>
public class LevelTests
{
    /// <summary>Consent, world map, the table's hub, then the level button.</summary>
    internal static Play Level(int table, int level, System.Action setup = null)
    {
        // The setup callback runs after the Play is created and before any click, so the
        // preference values it sets are in place when the table's scene loads.
        var p = new Play();
        setup?.Invoke();
        // Math.Max unlocks at least the requested level without lowering progress already stored.
        // Table 1 also sets t2lock to 1 so its hub button can be used.
        if (table == 0) Preferences.Level_Locking = System.Math.Max(Preferences.Level_Locking, level);
        else { Preferences.t2lock = 1; Preferences.t2Level_Locking = System.Math.Max(Preferences.t2Level_Locking, level); }
        p.Do("click AcceptButton", "click PlayButton", table == 0 ? "click Table1Button" : "click Table2Button", "click Level" + level);
        // Table 0 must land in "FoodTruck" and any other table in "Table2". Otherwise the
        // navigation failed and the test stops here.
        Assert.Equal(table == 0 ? "FoodTruck" : "Table2", p.Scene);
        return p;
    }

    /// <summary>
    /// Matches by the seat object's name, for example seat 2 gives "Seat2". Returns null when
    /// nobody sits there.
    /// </summary>
    internal static Customer At(int seat) => Object.FindObjectsOfType<Customer>().FirstOrDefault(c => c.customerPosition.name == "Seat" + seat);

    /// <summary>Builds a burger on plate 0 and serves it to the customer at the seat.</summary>
    static void ServeBurger(Play p, int seat)
    {
        // The patty needs the five-second wait before it can be dragged onto the plate holding the
        // bread.
        p.Do("click BurgerBread", "click BurgerPatty", "wait 5", "drag BurgerPatty(Clone) BurgerPlate0");
        Assert.Equal("T1_A1", Play.Get<Plate>("BurgerPlate0").ItemId);
        p.Do("drag BurgerPlate0 Seat" + seat, "click Payment(Clone)");
        // After serving and collecting payment, the plate's ItemId falls back to an empty string.
        Assert.Equal("", Play.Get<Plate>("BurgerPlate0").ItemId);
    }

    [Fact]
    public void Table1LevelOneIsPlayedToAWin()
    {
        var p = Level(0, 1);
        Assert.Equal("19", Play.Text("TargetCoins"));
        p.Do("wait 4");
        Assert.Equal(new[] { "T1_A1" }, At(0).OrderIds);
        ServeBurger(p, 0);
        Assert.Equal("Default", Play.Get<SpriteRenderer>("BurgerBread").sortingLayerName);
        // One burger moves the coin label from the target alone to "12/19".
        Assert.Equal("12/19", Play.Text("Coins"));
        Assert.Equal(2, Preferences.subXP);
        p.Do("wait 8");
        // The second customer may take seat 0 or seat 1, so whichever is still occupied is served.
        ServeBurger(p, At(0) != null ? 0 : 1);
        p.Do("wait 20");
        // First throws if no seated customer's first order is "T1_C1", which fails the test.
        var coffee = Object.FindObjectsOfType<Customer>().First(c => c.OrderIds[0] == "T1_C1");
        p.Do("drag Coffee0 " + coffee.customerPosition.name, "click Payment(Clone)", "wait 8");
        // Single requires exactly one customer to remain. name[4] is the digit after "Seat", so
        // "Seat1" gives '1' - '0' = 1. This only works for single-digit seats.
        ServeBurger(p, Object.FindObjectsOfType<Customer>().Single().customerPosition.name[4] - '0');
        p.Do("wait 5");
        Assert.True(Play.Find("LevelCompletePanel").activeSelf);
        Assert.Equal(2, Preferences.Level_Locking);
        // The win is expected to earn a rating of 3 for level 1.
        Assert.True(Preferences.LevelRattingGetter(1) == 3);
        Assert.True(Preferences.totalCoins >= 19);
        p.Do("click NextButton");
        Assert.Equal("LevelScene", p.Scene);
    }

    [Fact]
    public void Table2LevelOneServesAFishPlate()
    {
        var p = Level(1, 1);
        p.Do("wait 4", "click Fish", "wait 5", "drag Fish(Clone) FishPlate0");
        Assert.Equal("T2_A1", Play.Get<Plate>("FishPlate0").ItemId);
        p.Do("drag FishPlate0 Seat0", "click Payment(Clone)");
        // Only the prefix is checked, so the test does not depend on how the target is written.
        Assert.StartsWith("10/", Play.Text("Coins"));
        Assert.Null(At(0));
    }

    [Fact]
    public void UnservedCustomersLoseTheLevelAndFreeTheirSeat()
    {
        var p = Level(0, 2);
        p.Do("wait 8");
        Assert.NotNull(At(0));
        p.Do("wait 62");
        // After 70 seconds the first customer must have left. Any customer now at Seat0 is a newer
        // one that still has at least 50 time left.
        Assert.DoesNotContain(Object.FindObjectsOfType<Customer>(), c => c.customerPosition.name == "Seat0" && c.timeLeft < 50);
        p.Do("wait 160");
        Assert.True(Play.Find("LevelFailedPanel").activeSelf);
        // Losing does not advance Level_Locking. It stays at the 2 that Level itself wrote.
        Assert.Equal(2, Preferences.Level_Locking);
        p.Do("click FailMenuButton");
        Assert.Equal("LevelScene", p.Scene);
    }

    [Fact]
    public void AWrongDishIsRefusedAndTheBinTakesItsPrice()
    {
        // Setting hPattytutDrag to 2 beforehand matches the value it reaches after the guided hot
        // dog in LevelFourHoldsCustomersUntilTheGuidedHotDogIsPlated.
        var p = Level(0, 4, () => Preferences.hPattytutDrag = 2);
        p.Do("wait 8");
        var customer = At(0);
        Assert.Equal(new[] { "T1_B1" }, customer.OrderIds);
        p.Do("click BurgerBread", "click BurgerPatty", "wait 5", "drag BurgerPatty(Clone) BurgerPlate0", "drag BurgerPlate0 Seat0");
        // A refused plate keeps its three items, and the customer at Seat0 stays the same object.
        Assert.Equal(3, Play.Get<Plate>("BurgerPlate0").PlateItems.Count);
        Assert.Same(customer, At(0));
        // coinsGot is forced to 20 so the bin's deduction shows. The drop to 12 means 8 is taken
        // off.
        Play.Get<Target>("Target").coinsGot = 20;
        p.Do("drag BurgerPlate0 DustBin");
        Assert.Equal(12, Play.Get<Target>("Target").coinsGot);
        Assert.Empty(Play.Get<Plate>("BurgerPlate0").PlateItems);
    }

    [Fact]
    public void BothToppingsGiveOneIdInEitherOrderAndAnUnknownSequenceNone()
    {
        // bPlateupdate set to 2 unlocks the extra burger plates used below.
        var p = Level(0, 12, () => Preferences.bPlateupdate = 2);
        p.Do("click BurgerBread", "click BurgerPatty", "wait 5", "drag BurgerPatty(Clone) BurgerPlate0", "drag Salad BurgerPlate0", "drag Cheese BurgerPlate0");
        Assert.Equal("T1_A4", Play.Get<Plate>("BurgerPlate0").ItemId);
        Assert.Equal(14, Play.Get<Plate>("BurgerPlate0").Totalprice);
        // The same toppings in the opposite order must give the same ItemId, "T1_A4".
        p.Do("click BurgerBread", "click BurgerPatty", "wait 5", "drag BurgerPatty(Clone) BurgerPlate1", "drag Cheese BurgerPlate1", "drag Salad BurgerPlate1");
        Assert.Equal("T1_A4", Play.Get<Plate>("BurgerPlate1").ItemId);
        p.Do("click BurgerBread");
        // The third bread lands on plate 2, and bread alone maps to no id, so the ItemId is an
        // empty string.
        Assert.Equal("", Play.Get<Plate>("BurgerPlate2").ItemId);
    }

    [Fact]
    public void APattyLeftOnTheStoveBurnsUnlessSteamedAndTheBinFreesTheStove()
    {
        var p = Level(0, 5);
        // Left 14 seconds on the stove, the patty is expected to burn and raise FOOD_ON_FIRE to 1.
        p.Do("click BurgerPatty", "wait 14");
        var burnt = Play.Get<CookingItem>("BurgerPatty(Clone)");
        Assert.True(burnt.isBurned);
        Assert.Equal(1, AchievmentAndMissionHandler.instance.FOOD_ON_FIRE);
        p.Do("drag BurgerPatty(Clone) DustBin");
        Assert.False(Play.Get<Stove>("BurgerStove0").Stove_is_Busy);
        // The patty moved to the steamer after five seconds is still unburned 20 seconds later,
        // and the stove is free again.
        p.Do("click BurgerPatty", "wait 5", "drag BurgerPatty(Clone) Steamer0", "wait 20");
        var steamed = Play.Get<CookingItem>("BurgerPatty(Clone)");
        Assert.False(steamed.isBurned);
        Assert.True(Play.Get<Steamer>("Steamer0").Steamer_is_Busy);
        Assert.False(Play.Get<Stove>("BurgerStove0").Stove_is_Busy);
    }

    [Fact]
    public void LockedPlatesStovesAndItemsRefuseUntilTheirTierIsBought()
    {
        var p = Level(0, 1);
        Assert.True(Play.Get<Plate>("BurgerPlate1").islocked);
        Assert.True(Play.Get<Item>("HotBread").islocked);
        // The locked HotBread adds nothing. Two bread clicks put only one bread on plate 0, and
        // nothing reaches locked plate 1.
        p.Do("click HotBread", "click BurgerBread", "click BurgerBread");
        Assert.Equal(1, Play.Find("BurgerPlate0/Items").transform.childCount);
        Assert.Equal(0, Play.Find("BurgerPlate1/Items").transform.childCount);
        // A second Play with the plate and stove tiers bought. With burgerStoveupdate at 2, the
        // patty is cooked after 3 seconds instead of the 5 waited elsewhere.
        var q = Level(0, 1, () => { Preferences.bPlateupdate = 1; Preferences.burgerStoveupdate = 2; });
        Assert.False(Play.Get<Plate>("BurgerPlate1").islocked);
        q.Do("click BurgerPatty", "wait 3");
        Assert.True(Play.Get<CookingItem>("BurgerPatty(Clone)").isCooked);
    }

    /// <summary>Reaches the target, then lets the level's time run out to its win screen.</summary>
    static Play Won(int table, int level)
    {
        var p = Level(table, level);
        // coinsGot is set above any level's target, then the 170-second wait lets the level clock
        // run out.
        Play.Get<Target>("Target").coinsGot = 100;
        p.Do("wait 170");
        Assert.True(Play.Find("LevelCompletePanel").activeSelf);
        return p;
    }

    [Fact]
    public void ReplayPlaysTheSameLevelAgain()
    {
        var p = Won(0, 3);
        p.Do("click ReplayButton");
        Assert.Equal(("FoodTruck", "Level 3"), (p.Scene, Play.Text("TargetLevel")));
    }

    [Fact]
    public void HomeFromTheWinScreenIsTheWorldMap()
    {
        var p = Won(1, 2);
        p.Do("click HomeButton");
        Assert.Equal("WorldScene", p.Scene);
    }

    [Fact]
    public void PausingFreezesTheTimerAndResumeGoesOn()
    {
        var p = Level(0, 2);
        // The timer label is read six seconds in, after pausing, and must not change during five
        // paused seconds.
        p.Do("wait 6", "click PauseButton");
        var timer = Play.Text("Timer");
        p.Do("wait 5");
        Assert.Equal(timer, Play.Text("Timer"));
        p.Do("click PauseShopButton", "click PauseCoins500");
        // A coin purchase in the pause shop leaves totalCoins at 0 during this run.
        Assert.Equal(0, Preferences.totalCoins);
        p.Do("click PauseShopClose", "click ResumeButton", "wait 3");
        Assert.NotEqual(timer, Play.Text("Timer"));
    }

    [Fact]
    public void LevelFourHoldsCustomersUntilTheGuidedHotDogIsPlated()
    {
        // With orderServeTut at 2, no customer arrives within ten seconds while the pointer is
        // shown.
        var p = Level(0, 4, () => { Preferences.orderServeTut = 2; });
        p.Do("wait 10");
        Assert.Empty(Object.FindObjectsOfType<Customer>());
        Assert.True(Play.Find("Pointer").activeSelf);
        p.Do("click HotBread", "click HotPatty", "wait 5", "drag HotPatty(Clone) HotPlate0");
        Assert.Equal("T1_B1", Play.Get<Plate>("HotPlate0").ItemId);
        // Plating the guided hot dog sets hPattytutDrag to 2, and customers appear five seconds
        // later.
        Assert.Equal(2, Preferences.hPattytutDrag);
        p.Do("wait 5");
        Assert.NotEmpty(Object.FindObjectsOfType<Customer>());
    }

    [Fact]
    public void PlayFeedsTheAchievementCounters()
    {
        var p = Level(0, 1);
        p.Do("wait 4");
        ServeBurger(p, 0);
        // A single served burger must already raise Tips_Collector and record more than five
        // seconds in currentTimeSpane.
        Assert.True(AchievmentAndMissionHandler.instance.Tips_Collector > 0);
        Assert.True(AchievmentAndMissionHandler.instance.currentTimeSpane > 5);
    }
}

/// <summary>
/// Tutorial steps are checked through the pointer's position and the Preferences flags each step
/// sets.
/// </summary>
public class TutorialTests
{
    [Fact]
    public void LevelOneGuidesTheFirstBurgerFromBreadToServing()
    {
        var p = LevelTests.Level(0, 1);
        p.Do("wait 4");
        // Only the x coordinates are compared, so the pointer may sit above or below the item it
        // points at.
        Assert.Equal(Play.Find("BurgerBread").transform.position.x, Play.Find("Pointer").transform.position.x);
        p.Do("click BurgerBread");
        Assert.Equal(Play.Find("BurgerPatty").transform.position.x, Play.Find("Pointer").transform.position.x);
        p.Do("click BurgerPatty", "wait 5");
        Assert.Equal(1, Preferences.bPattytutDrag);
        p.Do("drag BurgerPatty(Clone) BurgerPlate0");
        Assert.Equal(1, Preferences.orderServeTut);
        // Even after 100 seconds, the guided customer is still waiting at Seat0 when the plate is
        // served.
        p.Do("wait 100");
        Assert.NotNull(LevelTests.At(0));
        p.Do("drag BurgerPlate0 Seat0");
        // After the guided serve, the pointer object is gone, so Find returns null.
        Assert.Null(Play.Find("Pointer"));
    }

    [Fact]
    public void GuidedDishesStartOnlyOnTheLevelWhoseCustomersWaitForThem()
    {
        // Level 5 on table 1 and level 14 on table 2 run four seconds without starting any guided
        // dish, so those flags stay 0.
        LevelTests.Level(0, 5).Do("wait 4");
        Assert.Equal(0, Preferences.hBreadtut);
        LevelTests.Level(1, 14).Do("wait 4");
        Assert.Equal((0, 0, 0), (Preferences.t2BBQtutTap, Preferences.t2KababtutTap, Preferences.t2SteaktutTap));
    }

    [Fact]
    public void Table2LevelFourHoldsCustomersUntilTheGuidedBBQIsPlated()
    {
        var p = LevelTests.Level(1, 4, () => Preferences.t2orderServeTut = 2);
        p.Do("wait 10");
        Assert.Empty(Object.FindObjectsOfType<Customer>());
        p.Do("click BBQ", "wait 5", "drag BBQ(Clone) BBQPlate0");
        Assert.Equal("T2_B1", Play.Get<Plate>("BBQPlate0").ItemId);
        p.Do("wait 5");
        Assert.NotEmpty(Object.FindObjectsOfType<Customer>());
    }
}
