/// <summary>
/// Hot dog bun; its two children show the chosen front and back sprites. On level 4, whose
/// customers wait for it, it starts that level's tutorial, and placing it moves that tutorial on to
/// the sausage.
/// </summary>
public class HotBread : PlateAddOn
{
    public override void UpgradeItself()
    {
        ItemPrefs.Bread(this, Preferences.hBraedLock, Preferences.hbreadprice, Preferences.hbreadxp, Preferences.hBraedupdate, Product_Handler.instance.HBreadFrontSp, Product_Handler.instance.HBreadBackSp, UpdateUIManager.CurrentLevelNumber == 4 ? Preferences.hBreadtut : 2, "T1_B1");
    }

    public override void OnMouseUp()
    {
        base.OnMouseUp();
        ItemPrefs.BreadPlaced(this, Preferences.hBreadtut, "T1_B1");
    }
}
