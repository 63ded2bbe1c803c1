/// <summary>
/// Keeps the card in line with t2FishSauseLock and t2FishSauseupdate. A lock of 0 shows the
/// level-20 notice. When unlocked, the count selects tier 0 or 1 with its xp, advantage, coin price
/// and gem price, and a count of 2 or more hides the button. UpgradeItems steps the count and
/// records the bought advantage as t2FishSauseprice before refreshing. LoadImages picks the sprite
/// for Product_Handler by that count.
/// </summary>
public class T2FishSauseUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2FishSauseprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2FishSauseLock == 0) //Fish Sauce
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 20";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2FishSauseLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2FishSauseupdate == 0)
            {
                xpIncrease = 10;
                advantage = 6;
                coinPrice = 1000;
                gemPrice = 10;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2FishSauseupdate == 1)
            {
                xpIncrease = 20;
                advantage = 8;
                coinPrice = 1900;
                gemPrice = 18;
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
        Preferences.t2FishSauseupdate++;
        // This is stored before UpdateStatus replaces advantage, so buying tier 0 saves 6, not
        // tier 1's 8.
        Preferences.t2FishSauseprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2FishSauseSp = UpgardeSentSps[Preferences.t2FishSauseupdate];
        base.LoadImages();
    }

}
