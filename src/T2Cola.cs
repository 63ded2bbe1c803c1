/// <summary>
/// Drink can; it stays in place when served.
/// </summary>
public class T2Cola : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_P1", Preferences.t2ColaLock, Preferences.t2Colaprice, Preferences.t2Colaxp, Product_Handler.instance.t2ColaSp, Preferences.t2Colatut);
    }
}
