/// <summary>
/// Kabab sauce; its first unlock shows its hint.
/// </summary>
public class T2KababSause : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2KababSauseLock, Preferences.t2KababSauseprice, Preferences.t2KababSausexp, Preferences.t2KababSauseupdate, Product_Handler.instance.t2KababSauseSp, Preferences.t2KababSausetut, "T2_C2");
    }
}
