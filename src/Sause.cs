/// <summary>
/// Hot dog sauce; its first unlock shows its hint.
/// </summary>
public class Sause : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.sauseLock, Preferences.sauseprice, Preferences.sausexp, Preferences.sauseupdate, Product_Handler.instance.SauseSp, Preferences.sauseTut, "T1_B2");
    }
}
