/// <summary>
/// Fried chicken, made by the chicken fryer and served from its holders.
/// </summary>
public class Chicken : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T1_D1", Preferences.chickenLock, Preferences.chickenprice, Preferences.chickenxp, Product_Handler.instance.ChickenSp);
    }
}
