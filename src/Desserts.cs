/// <summary>
/// A cake on the table 1 tray; serving one hides it and passes the tray's turn on.
/// </summary>
public class Desserts : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T1_E1", Preferences.cakeLock, Preferences.cakeprice, Preferences.cakexp, Product_Handler.instance.DessertsSp);
    }

    public override void OnServingAction()
    {
        gameObject.SetActive(false);
        ((DessertMaker)maker).desertServe();
    }
}
