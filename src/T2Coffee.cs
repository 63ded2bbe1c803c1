/// <summary>
/// Table 2 coffee cup at its machine.
/// </summary>
public class T2Coffee : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_H1", Preferences.t2CoffeeLock, Preferences.t2Coffeeprice, Preferences.t2Coffeexp, Product_Handler.instance.t2CoffeeSp);
    }
}
