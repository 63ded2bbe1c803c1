/// <summary>
/// Keeps the card in line with t2BJuiceLock and t2BJuiceupdate. A lock of 0 shows the level-6
/// notice. A lock of 1 shows tier 0 or tier 1 prices in coins and gems, or hides the button at a
/// count of 2 or more. UpgradeItems increments the count, saves the bought advantage as
/// t2BJuiceprice and refreshes the card. LoadImages maps the count to a sprite for Product_Handler.
/// </summary>
public class T2BJuiceUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2BJuiceprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2BJuiceLock == 0) //B-Juice
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 6";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2BJuiceLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2BJuiceupdate == 0)
            {
                xpIncrease = 10;
                advantage = 12;
                coinPrice = 1500;
                gemPrice = 20;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2BJuiceupdate == 1)
            {
                xpIncrease = 20;
                advantage = 16;
                coinPrice = 3000;
                gemPrice = 30;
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
        Preferences.t2BJuiceupdate++;
        // This is kept ahead of UpdateStatus, which would otherwise have replaced 12 with tier 1's
        // 16.
        Preferences.t2BJuiceprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        // After both upgrades the index is 2, so the array needs a third sprite.
        Product_Handler.instance.t2BJuiceSp = UpgardeSentSps[Preferences.t2BJuiceupdate];
        base.LoadImages();
    }

}
