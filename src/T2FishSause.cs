/// <summary>
/// Fish sauce; its first unlock shows its hint.
/// </summary>
public class T2FishSause : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2FishSauseLock, Preferences.t2FishSauseprice, Preferences.t2FishSausexp, Preferences.t2FishSauseupdate, Product_Handler.instance.t2FishSauseSp, Preferences.t2FishSausetut, "T2_A2");
    }
}
