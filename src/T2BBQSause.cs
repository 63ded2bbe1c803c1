/// <summary>
/// Barbecue sauce; its first unlock shows its hint.
/// </summary>
public class T2BBQSause : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.t2BBQSauseLock, Preferences.t2BBQSauseprice, Preferences.t2BBQSausexp, Preferences.t2BBQSauseupdate, Product_Handler.instance.t2BBQSauseSp, Preferences.t2BBQSausetut, "T2_B2");
    }
}
