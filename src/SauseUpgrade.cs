/// <summary>
/// Shows the upgrade card from two saved values: sauseLock picks a locked or unlocked display, and
/// sauseupdate picks the tier. Tier 0 or 1 supplies the xp, advantage and coin price; a count of 2
/// or more hides the button. gemPrice is never set here, so it keeps whatever value the base class
/// holds. UpgradeItems raises the count, saves the bought advantage as sauseprice and reloads the
/// card, and LoadImages maps the same count to the sprite given to Product_Handler.
/// </summary>
public class SauseUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.sauseprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.sauseLock == 0) //Sauce
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 8";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.sauseLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.sauseupdate == 0)
            {
                xpIncrease = 7;
                advantage = 4;
                coinPrice = 400;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.sauseupdate == 1)
            {
                xpIncrease = 12;
                advantage = 5;
                coinPrice = 500;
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
        Preferences.sauseupdate++;
        // This is saved before UpdateStatus replaces advantage with the next tier's value, so
        // buying tier 0 stores 4 rather than 5.
        Preferences.sauseprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.SauseSp = UpgardeSentSps[Preferences.sauseupdate];
        base.LoadImages();
    }

}
