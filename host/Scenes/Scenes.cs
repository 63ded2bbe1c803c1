// The scenes in build order, built as the game's scene files would hold them: the objects, child
// order and inspector values that the scripts read, with blank named sprites for art.
using System.Collections.Generic;
using UnityEngine;
using static SceneKit;

public static partial class Scenes
{
    public static void Register()
    {
        Engine.RegisterScene("PrivacyScene", PrivacyScene);
        Engine.RegisterScene("MainScene", MainScene);
        Engine.RegisterScene("LevelScene", () => Hub(0));
        Engine.RegisterScene("LoadingScene", LoadingScene);
        Engine.RegisterScene("FoodTruck", () => Level(0));
        Engine.RegisterScene("WorldScene", WorldScene);
        Engine.RegisterScene("T2LevelScene", () => Hub(1));
        Engine.RegisterScene("Table2", () => Level(1));
    }

    /// <summary>The handlers every scene that uses them holds (later copies destroy themselves)
    /// and the audio sources the scripts find by name.</summary>
    static void Common()
    {
        var economy = Obj("Economy_Handler").Add<Economy_Handler>();
        economy.XpCoinReward = new List<int> { 100, 200, 300, 400, 500, 600, 700, 800, 900 };
        economy.XpGemReward = new List<int> { 5, 5, 10, 10, 15, 15, 20, 20, 25 };
        ProductHandler();
        Obj("AchievmentAndMissionHandler").Add<AchievmentAndMissionHandler>();
        Audio("Click");
        Audio("ITEM PLACEMENT");
    }

    /// <summary>Product_Handler with a blank sprite in each field, until a hub's rows choose them.</summary>
    static void ProductHandler()
    {
        var handler = Obj("Product_Handler").Add<Product_Handler>();
        foreach (var f in typeof(Product_Handler).GetFields())
            if (f.FieldType == typeof(Sprite)) f.SetValue(handler, Sp(f.Name));
    }
}
