/// <summary>
/// Keeps the card in step with t2ColaLock and t2Colaupdate. A lock of 0 shows the level-50 notice.
/// A lock of 1 loads tier 0 or 1 with its xp, advantage, coin price and gem price, and a count of 2
/// or more hides the button. UpgradeItems increments the count and saves the bought advantage as
/// t2Colaprice before reloading. LoadImages uses the count to choose the sprite sent to
/// Product_Handler.
/// </summary>
public class T2ColaUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2Colaprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2ColaLock == 0) //Cola
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 50";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2ColaLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2Colaupdate == 0)
            {
                xpIncrease = 10;
                advantage = 6;
                coinPrice = 850;
                gemPrice = 10;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Colaupdate == 1)
            {
                xpIncrease = 20;
                advantage = 8;
                coinPrice = 1350;
                gemPrice = 15;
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
        Preferences.t2Colaupdate++;
        // This comes before UpdateStatus swaps advantage to the next tier's value, so buying tier
        // 0 saves 6, not 8.
        Preferences.t2Colaprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2ColaSp = UpgardeSentSps[Preferences.t2Colaupdate];
        base.LoadImages();
    }

}
