/// <summary>
/// A cake on the table 2 tray; serving one hides it and passes the tray's turn on.
/// </summary>
public class T2Desserts : ReadyToServe
{
    public override void UpgradeItself()
    {
        ReadPrefs("T2_K1", Preferences.t2CakeLock, Preferences.t2Cakeprice, Preferences.t2Cakexp, Product_Handler.instance.t2CakeSp);
    }

    public override void OnServingAction()
    {
        gameObject.SetActive(false);
        ((T2DessertMaker)maker).desertServe();
    }
}
