/// <summary>
/// Barbecue salad; its first unlock shows its hint.
/// </summary>
public class T2BBQSalad : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2BBQSaladLock, Preferences.t2BBQSaladprice, Preferences.t2BBQSaladxp, Preferences.t2BBQSaladupdate, Product_Handler.instance.t2BBQSaladSp, Preferences.t2BBQSaladtut, "T2_B3");
    }
}
