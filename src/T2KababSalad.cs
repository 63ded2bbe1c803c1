/// <summary>
/// Kabab salad; its first unlock shows its hint.
/// </summary>
public class T2KababSalad : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2KababSaladLock, Preferences.t2KababSaladprice, Preferences.t2KababSaladxp, Preferences.t2KababSaladupdate, Product_Handler.instance.t2KababSaladSp, Preferences.t2KababSaladtut, "T2_C3");
    }
}
