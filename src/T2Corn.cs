/// <summary>
/// Corn; it stays in place when served.
/// </summary>
public class T2Corn : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_O1", Preferences.t2CornLock, Preferences.t2Cornprice, Preferences.t2Cornxp, Product_Handler.instance.t2CornSp, Preferences.t2Corntut);
    }
}
