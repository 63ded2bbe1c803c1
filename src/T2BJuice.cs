/// <summary>
/// Cola juice cup at its machine.
/// </summary>
public class T2BJuice : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_E1", Preferences.t2BJuiceLock, Preferences.t2BJuiceprice, Preferences.t2BJuicexp, Product_Handler.instance.t2BJuiceSp);
    }
}
