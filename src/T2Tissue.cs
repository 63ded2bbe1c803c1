/// <summary>
/// Tissue; it stays in place when served.
/// </summary>
public class T2Tissue : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_N1", Preferences.t2TissueLock, Preferences.t2Tissueprice, Preferences.t2Tissuexp, Product_Handler.instance.t2TissueSp, Preferences.t2Tissuetut);
    }
}
