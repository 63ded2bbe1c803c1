using UnityEngine;

/// <summary>
/// A cake on the table 1 tray; serving one puts it back in its place, hides it and passes the
/// tray's turn on.
/// </summary>
public class Desserts : ReadyToServe
{
    Vector3 trayPosition;

    public override void UpgradeItself()
    {
        ReadPrefs("T1_E1", Preferences.cakeLock, Preferences.cakeprice, Preferences.cakexp, Product_Handler.instance.DessertsSp);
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
        ((DessertMaker)maker).desertServe();
    }
}
