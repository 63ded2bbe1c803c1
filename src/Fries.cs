/// <summary>
/// Fries, made by the fries fryer and served from its holders.
/// </summary>
public class Fries : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T1_F1", Preferences.friesLock, Preferences.friesprice, Preferences.friesxp, Product_Handler.instance.FriesSp);
    }
}
