/// <summary>
/// Burger bun; its two children show the chosen front and back sprites. Placing it moves the level
/// 1 tutorial on to the patty.
/// </summary>
public class BurgerBread : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.Bread(this, Preferences.bBraedLock, Preferences.bbreadprice, Preferences.bbreadxp, Preferences.bBraedupdate, Product_Handler.instance.BBreadFrontSp, Product_Handler.instance.BBreadBackSp);
    }

    public override void OnMouseUp()
    {
        base.OnMouseUp();
        ItemPrefs.BreadPlaced(this, Preferences.bBreadtut, "T1_A1");
    }
}
