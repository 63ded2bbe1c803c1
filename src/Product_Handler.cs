using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Singleton holding the sprites the upgrade rows chose; the first instance survives scene loads and
/// later copies destroy themselves. Order cases list, per plated order id, the names a plate holds
/// in placement order.
/// </summary>
public class Product_Handler : MonoBehaviour
{
    public static Product_Handler instance;

    public Sprite BBreadFrontSp, BBreadBackSp, BPattySp, HBreadFrontSp, HBreadBackSp, HPattySp;
    public Sprite SaladSp, CheeseSp, SauseSp, MustardSp, ChickenSp, FriesSp, CoffeeSp, DessertsSp;
    public Sprite t2FishSp, t2FishSauseSp, t2FishSaladSp, t2BBQSp, t2BBQSauseSp, t2BBQSaladSp;
    public Sprite t2KababSp, t2KababSauseSp, t2KababSaladSp, t2SteakSp, t2SteakSauseSp, t2SteakSaladSp;
    public Sprite t2CakeSp, t2FriesSp, t2WaterSp, t2TissueSp, t2SoupSp, t2IcecreamSp, t2CoffeeSp;
    public Sprite t2YJuiceSp, t2OJuiceSp, t2BJuiceSp, t2CornSp, t2ColaSp;

    Dictionary<string, List<string>> OrderCases = new Dictionary<string, List<string>>();

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Table 1: the bread's front and back sprite names, then the patty; table 2: the plate tag,
    /// then the main item. Toppings follow in the order 2, 3, then both for 4.
    /// </summary>
    public void loadSprite(int table)
    {
        if (table == 0)
        {
            Dish("T1_A", new List<string> { BBreadFrontSp.name, BBreadBackSp.name, BPattySp.name }, SaladSp, CheeseSp, true);
            Dish("T1_B", new List<string> { HBreadFrontSp.name, HBreadBackSp.name, HPattySp.name }, SauseSp, MustardSp, false);
        }
        else
        {
            Dish("T2_A", new List<string> { "t2fishPlate", t2FishSp.name }, t2FishSauseSp, t2FishSaladSp, true);
            Dish("T2_B", new List<string> { "t2bbqPlate", t2BBQSp.name }, t2BBQSauseSp, t2BBQSaladSp, true);
            Dish("T2_C", new List<string> { "t2kababPlate", t2KababSp.name }, t2KababSauseSp, t2KababSaladSp, true);
            Dish("T2_D", new List<string> { "t2steakPlate", t2SteakSp.name }, t2SteakSauseSp, t2SteakSaladSp, true);
        }
    }

    void Dish(string dish, List<string> main, Sprite topping1, Sprite topping2, bool both)
    {
        OrderCases[dish + "1"] = main;
        OrderCases[dish + "2"] = new List<string>(main) { topping1.name };
        OrderCases[dish + "3"] = new List<string>(main) { topping2.name };
        if (both)
        {
            OrderCases[dish + "4"] = new List<string>(main) { topping1.name, topping2.name };
        }
    }

    /// <summary>
    /// Ready items have no case, so their ids give an empty list.
    /// </summary>
    public List<string> Order_Cases_Set(string id)
    {
        return OrderCases.TryGetValue(id, out List<string> names) ? names : new List<string>();
    }

    /// <summary>
    /// The two toppings of the both-toppings dish (4) may have gone on in either order.
    /// </summary>
    string IdFound(string dish, List<string> PlateItems)
    {
        List<string> swapped = PlateItems.Take(PlateItems.Count - 2).Concat(PlateItems.Skip(PlateItems.Count - 2).Reverse()).ToList();
        foreach (KeyValuePair<string, List<string>> c in OrderCases)
        {
            if (c.Key.StartsWith(dish) && (c.Value.SequenceEqual(PlateItems) || c.Key == dish + "4" && c.Value.SequenceEqual(swapped)))
            {
                return c.Key;
            }
        }
        return "";
    }

    public string BurgerIdFound(List<string> PlateItems) { return IdFound("T1_A", PlateItems); }
    public string HotIdFound(List<string> PlateItems) { return IdFound("T1_B", PlateItems); }
    public string T2FishIdFound(List<string> PlateItems) { return IdFound("T2_A", PlateItems); }
    public string T2BBQIdFound(List<string> PlateItems) { return IdFound("T2_B", PlateItems); }
    public string T2KababIdFound(List<string> PlateItems) { return IdFound("T2_C", PlateItems); }
    public string T2SteakIdFound(List<string> PlateItems) { return IdFound("T2_D", PlateItems); }
}
