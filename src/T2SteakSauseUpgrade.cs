/*
 * Price upgrade for the product tracked by Preferences.t2SteakSauseLock, t2SteakSauseupdate and
 * t2SteakSauseprice. UpdateStatus converts the counter into a target price, XP and coin and gem
 * costs, or shows the lock ("Unlock at level 37") or maxed view. UpgradeItems commits the target
 * and advances. LoadImages sets Product_Handler.instance.t2SteakSauseSp from the sprite array by
 * tier.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SteakSauseUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Shows the current price and the tier target, e.g. "6 to 8 price" after the first
        // upgrade.
        advantageTxt.GetComponent<Text>().text = Preferences.t2SteakSauseprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2SteakSauseLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 37";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2SteakSauseLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2SteakSauseupdate == 0)
            {
                xpIncrease = 10;
                // The targets are small: 6 at tier 0 and 8 at tier 1, bought for 850 coins and 10
                // gems, then 1350 coins and 17 gems.
                advantage   = 6; 
                coinPrice = 850; 
                gemPrice  = 10;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2SteakSauseupdate == 1)
            {
                xpIncrease = 20;
                advantage   = 8;  
                coinPrice = 1350;
                gemPrice  = 17;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more counts as maxed and hides the upgrade button.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2SteakSauseupdate++;
        // Stored before UpdateStatus, which would otherwise overwrite advantage with the next
        // target. From tier 0 the price becomes 6.
        Preferences.t2SteakSauseprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The counter is the sprite index, so UpgardeSentSps must hold an entry for each value
        // from 0 to 2.
        Product_Handler.instance.t2SteakSauseSp = UpgardeSentSps[Preferences.t2SteakSauseupdate];
        base.LoadImages();
    }
}
