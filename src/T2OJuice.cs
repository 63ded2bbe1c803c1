/// <summary>
/// Orange juice cup at its machine.
/// </summary>
public class T2OJuice : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_F1", Preferences.t2OJuiceLock, Preferences.t2OJuiceprice, Preferences.t2OJuicexp, Product_Handler.instance.t2OJuiceSp);
    }
}
