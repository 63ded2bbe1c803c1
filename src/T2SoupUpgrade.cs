/*
 * Upgrade entry that lifts a product's price, using Preferences.t2SoupLock, t2Soupupdate and
 * t2Soupprice. UpdateStatus maps the tier to a target price (advantage), XP and coin and gem
 * costs, or shows the lock or maxed view. UpgradeItems commits the target price and moves to the
 * next tier. LoadImages selects this tier's sprite for Product_Handler.instance.t2SoupSp.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SoupUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // This pairs the current price with the tier target, e.g. "11 to 15 price" once tier 0 is
        // bought.
        advantageTxt.GetComponent<Text>().text = Preferences.t2Soupprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2SoupLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 15";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2SoupLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2Soupupdate == 0)
            {
                xpIncrease = 10;
                advantage   = 11; 
                coinPrice = 1200; 
                gemPrice  = 14;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Soupupdate == 1)
            {
                xpIncrease = 20;
                advantage   = 15;  
                coinPrice = 2100;
                gemPrice  = 25;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // The counter is 2 or above, so no further target exists and the button is
                // removed.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2Soupupdate++;
        // Saving advantage before UpdateStatus keeps the bought target: from tier 0 the price
        // becomes 11, then advantage is reloaded as 15.
        Preferences.t2Soupprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The tier counter indexes UpgardeSentSps, so the sprite follows the upgrade count, 0
        // through 2.
        Product_Handler.instance.t2SoupSp = UpgardeSentSps[Preferences.t2Soupupdate];
        base.LoadImages();
    }
}
