/// <summary>
/// Steak sauce; its first unlock shows its hint.
/// </summary>
public class T2SteakSause : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2SteakSauseLock, Preferences.t2SteakSauseprice, Preferences.t2SteakSausexp, Preferences.t2SteakSauseupdate, Product_Handler.instance.t2SteakSauseSp, Preferences.t2SteakSausetut, "T2_D2");
    }
}
