/// <summary>
/// Table 2 fries; they stay in place when served.
/// </summary>
public class T2Fries : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_L1", Preferences.t2FriesLock, Preferences.t2Friesprice, Preferences.t2Friesxp, Product_Handler.instance.t2FriesSp, Preferences.t2Friestut);
    }
}
