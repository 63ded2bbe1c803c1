// Stations: fryers and holders, coffee machines, cake trays and table 2's machines and
// ready items.
using System.Linq;
using UnityEngine;
using Xunit;

public class StationTests
{
    /// <summary>
    /// Delegates to LevelTests.Level, so every station test starts through the same hub navigation
    /// and preference setup.
    /// </summary>
    static Play Level(int table, int level, System.Action setup = null) => LevelTests.Level(table, level, setup);

    [Fact]
    public void FriedFriesLandOnHoldersAndACustomerTakesThemWithACake()
    {
        var p = Level(0, 22);
        // Fries land on a holder between 6.5 and 7.5 seconds after the fryer click, and only
        // holder 0 is filled.
        p.Do("click FriesFryer", "wait 6.5");
        Assert.False(Play.Get<ReadyItemHolder>("FriesHolder0").Holder_is_Busy);
        p.Do("wait 1");
        Assert.True(Play.Get<ReadyItemHolder>("FriesHolder0").Holder_is_Busy);
        Assert.False(Play.Get<ReadyItemHolder>("FriesHolder1").Holder_is_Busy);
        p.Do("wait 20");
        // The customer at Seat2 orders two items. Fries and a cake must both be served before the
        // seat empties.
        Assert.Equal(new[] { "T1_E1", "T1_F1" }, LevelTests.At(2).OrderIds);
        p.Do("drag Fries(Clone) Seat2");
        Assert.False(Play.Get<ReadyItemHolder>("FriesHolder0").Holder_is_Busy);
        p.Do("drag Cake0 Seat2");
        // The served cake is removed from the tray, and the next cake, Cake1, becomes draggable.
        Assert.False(Play.Find("CakeTray/Cake0") != null);
        Assert.True(Play.Get<ReadyToServe>("Cake1").IsDragAble);
        Assert.Null(LevelTests.At(2));
        p.Do("click Payment(Clone)");
        // The payment adds 16 (11 + 5) coins, so the label starts with "16".
        Assert.StartsWith((11 + 5).ToString(), Play.Text("Coins"));
    }

    [Fact]
    public void AfterACakeACustomerTakesNoDishReleasedElsewhere()
    {
        var p = Level(0, 22);
        // The cake completes that order, so fries dropped on CoinsAnchor are not taken and stay on
        // their holder.
        p.Do("click FriesFryer", "wait 27.5", "drag Cake0 Seat2", "drag Fries(Clone) CoinsAnchor");
        Assert.True(Play.Get<ReadyItemHolder>("FriesHolder0").Holder_is_Busy);
    }

    [Fact]
    public void AHigherFryerTierFriesMorePiecesFaster()
    {
        var p = Level(0, 22, () => Preferences.chickenStoveupdate = 2);
        p.Do("click ChickenFryer", "wait 3.1");
        // At fryer tier 2, three chicken holders are filled within 3.1 seconds.
        Assert.All(Enumerable.Range(0, 3), i => Assert.True(Play.Get<ReadyItemHolder>("ChickenHolder" + i).Holder_is_Busy));
    }

    [Fact]
    public void ServedCoffeeIsMadeAgainAndTheCakeTrayRefillsWhenEmpty()
    {
        var p = Level(0, 20);
        p.Do("wait 11");
        var coffee = Play.Get<ReadyToServe>("Coffee0");
        Assert.True(coffee.IsDragAble);
        // A binned coffee stops being draggable and is expected back within 7.1 seconds.
        p.Do("drag Coffee0 DustBin");
        Assert.False(coffee.IsDragAble);
        p.Do("wait 7.1");
        Assert.True(coffee.IsDragAble);
        // The tray only refills once all seven cakes are gone. The refill appears within 10.5
        // seconds.
        for (int i = 0; i < 7; i++) p.Do("drag Cake" + i + " DustBin");
        Assert.Null(Play.Find("Cake6"));
        p.Do("wait 10.5");
        Assert.NotNull(Play.Find("Cake6"));
        Assert.True(Play.Get<ReadyToServe>("Cake0").IsDragAble);
    }

    [Fact]
    public void BinnedCakesRefillOnTheTrayAndLeaveTheBinUntouched()
    {
        var p = Level(1, 45);
        // The first cake's tray position is saved so the refilled cake can be compared against it.
        var tray = Play.Find("Cake0").transform.position;
        p.Do("wait 3");
        for (int i = 0; i < 7; i++) p.Do("drag Cake" + i + " DustBin");
        p.Do("wait 10.5");
        Assert.Equal(tray, Play.Find("Cake0").transform.position);
        // Binning seven cakes must leave the bin's IsTrigger false.
        Assert.False(Play.Get<DustBin>("DustBin").IsTrigger);
    }

    [Fact]
    public void Table2MachinesMakeTheirItemAndPlainItemsNeverRunOut()
    {
        var p = Level(1, 68);
        // Machine items start undraggable and are ready within 10.5 seconds.
        Assert.False(Play.Get<ReadyToServe>("Soup").IsDragAble);
        p.Do("wait 10.5");
        foreach (var item in new[] { "Soup", "IceCream", "BJuice", "OJuice", "YJuice", "Coffee0" })
            Assert.True(Play.Get<ReadyToServe>(item).IsDragAble, item);
        p.Do("drag Water DustBin", "drag Soup DustBin");
        // Binned Water stays draggable, while a binned Soup has to be made again. No second coffee
        // object is created.
        Assert.True(Play.Get<ReadyToServe>("Water").IsDragAble);
        Assert.False(Play.Get<ReadyToServe>("Soup").IsDragAble);
        Assert.Null(Play.Find("Coffee1"));
    }

    [Fact]
    public void LockedTable2ItemsAreHiddenAndHintsPlayOnce()
    {
        var p = Level(1, 10);
        Assert.NotNull(Play.Find("Water"));
        // The locked Tissue does not exist in the scene at all, while Water does.
        Assert.Null(Play.Find("Tissue"));
        p.Do("wait 4");
        Assert.Equal(1, Preferences.t2Watertut);
        var again = Level(1, 10);
        again.Do("wait 4");
        // A second play of the same level leaves t2Watertut at 1, so the hint does not run again.
        Assert.Equal(1, Preferences.t2Watertut);
    }
}
