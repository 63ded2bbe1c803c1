/// <summary>
/// Fish salad; its first unlock shows its hint.
/// </summary>
public class T2FishSalad : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2FishSaladLock, Preferences.t2FishSaladprice, Preferences.t2FishSaladxp, Preferences.t2FishSaladupdate, Product_Handler.instance.t2FishSaladSp, Preferences.t2FishSaladtut, "T2_A3");
    }
}
