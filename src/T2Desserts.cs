using UnityEngine;

/// <summary>
/// A cake on the table 2 tray; serving one puts it back in its place, hides it and passes the
/// tray's turn on.
/// </summary>
public class T2Desserts : ReadyToServe
{
    Vector3 trayPosition;

    public override void UpgradeItself()
    {
        ReadPrefs("T2_K1", Preferences.t2CakeLock, Preferences.t2Cakeprice, Preferences.t2Cakexp, Product_Handler.instance.t2CakeSp);
    }

    public override void Start()
    {
        trayPosition = transform.position;
    }

    public override void OnServingAction()
    {
        // The tray takes the drag turn off before the release would put the cake back.
        transform.position = trayPosition;
        gameObject.SetActive(false);
        ((T2DessertMaker)maker).desertServe();
    }
}
