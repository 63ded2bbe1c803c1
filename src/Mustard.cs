/// <summary>
/// Hot dog mustard; its first unlock shows its hint.
/// </summary>
public class Mustard : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.AddOn(this, Preferences.mustardLock, Preferences.mustardprice, Preferences.mustardxp, Preferences.mustardupdate, Product_Handler.instance.MustardSp, Preferences.mustardTut, "T1_B3");
    }
}
