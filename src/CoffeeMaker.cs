using UnityEngine;

/// <summary>
/// Table 1 coffee machine: brews like the table 2 one, with the cup and coffee sprites of the table
/// 1 coffee tier. CoffeeManager sets its MakingTime.
/// </summary>
public class CoffeeMaker : T2CoffeeMaker
{
    public override void MakingStart()
    {
        base.MakingStart();
        readyToServe.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = upgradeCoffeeSps[Preferences.coffeeupdate];
        readyToServe.GetComponent<SpriteRenderer>().sprite = upgradeCupSps[Preferences.coffeeupdate];
    }
}
