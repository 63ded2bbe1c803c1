/// <summary>
/// Burger cheese; its first unlock shows its hint.
/// </summary>
public class Cheese : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.cheeseLock, Preferences.cheeseprice, Preferences.cheesexp, Preferences.cheeseupdate, Product_Handler.instance.CheeseSp, Preferences.cheeseTut, "T1_A3");
    }
}
