/// <summary>
/// Table 1 coffee cup at its machine; plays the coffee hint when first unlocked.
/// </summary>
public class Coffee : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T1_C1", Preferences.coffeeLock, Preferences.coffeeprice, Preferences.coffeexp, Product_Handler.instance.CoffeeSp, Preferences.coffeeTut);
    }
}
