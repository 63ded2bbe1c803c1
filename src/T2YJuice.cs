/// <summary>
/// Mango juice cup at its machine.
/// </summary>
public class T2YJuice : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_G1", Preferences.t2YJuiceLock, Preferences.t2YJuiceprice, Preferences.t2YJuicexp, Product_Handler.instance.t2YJuiceSp);
    }
}
