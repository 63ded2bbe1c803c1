/// <summary>
/// Soup bowl at the soup machine.
/// </summary>
public class T2Soup : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_J1", Preferences.t2SoupLock, Preferences.t2Soupprice, Preferences.t2Soupxp, Product_Handler.instance.t2SoupSp);
    }
}
