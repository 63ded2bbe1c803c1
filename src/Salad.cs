/// <summary>
/// Burger salad; its first unlock shows its hint.
/// </summary>
public class Salad : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.saladLock, Preferences.saladprice, Preferences.saladxp, Preferences.saladupdate, Product_Handler.instance.SaladSp, Preferences.saladTut, "T1_A2");
    }
}
