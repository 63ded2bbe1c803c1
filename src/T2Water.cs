/// <summary>
/// Water; it stays in place when served.
/// </summary>
public class T2Water : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_M1", Preferences.t2WaterLock, Preferences.t2Waterprice, Preferences.t2Waterxp, Product_Handler.instance.t2WaterSp, Preferences.t2Watertut);
    }
}
