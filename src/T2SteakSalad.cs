/// <summary>
/// Steak salad; its first unlock shows its hint.
/// </summary>
public class T2SteakSalad : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2SteakSaladLock, Preferences.t2SteakSaladprice, Preferences.t2SteakSaladxp, Preferences.t2SteakSaladupdate, Product_Handler.instance.t2SteakSaladSp, Preferences.t2SteakSaladtut, "T2_D3");
    }
}
