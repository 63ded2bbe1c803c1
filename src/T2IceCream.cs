/// <summary>
/// Ice cream at the ice cream machine.
/// </summary>
public class T2IceCream : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_I1", Preferences.t2IceCreamLock, Preferences.t2IceCreamprice, Preferences.t2IceCreamxp, Product_Handler.instance.t2IcecreamSp);
    }
}
