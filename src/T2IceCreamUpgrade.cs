/// <summary>
/// Drives the card from t2IceCreamLock and t2IceCreamupdate. A lock of 0 shows the level-18 notice.
/// A lock of 1 shows tier 0 or 1 with its xp, advantage, coin price and gem price, or hides the
/// button once both tiers are bought. UpgradeItems increments the counter and keeps the bought
/// advantage as t2IceCreamprice before reloading. LoadImages uses the counter to choose the sprite
/// stored in Product_Handler's t2IcecreamSp.
/// </summary>
public class T2IceCreamUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2IceCreamprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2IceCreamLock == 0) //Ice Cream
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 18";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2IceCreamLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2IceCreamupdate == 0)
            {
                xpIncrease = 10;
                advantage = 11;
                coinPrice = 1000;
                gemPrice = 15;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2IceCreamupdate == 1)
            {
                xpIncrease = 20;
                advantage = 15;
                coinPrice = 2250;
                gemPrice = 28;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }
    public override void UpgradeItems()
    {
        Preferences.t2IceCreamupdate++;
        // This must run ahead of UpdateStatus, which overwrites advantage. Buying tier 0 therefore
        // saves 11 rather than 15.
        Preferences.t2IceCreamprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2IcecreamSp = UpgardeSentSps[Preferences.t2IceCreamupdate];
        base.LoadImages();
    }

}
