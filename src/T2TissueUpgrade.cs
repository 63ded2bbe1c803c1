/*
 * Price upgrade tied to Preferences.t2TissueLock, t2Tissueupdate and t2Tissueprice. UpdateStatus
 * sets a target price with XP and coin and gem costs per tier, shows "Unlock at level 22" while
 * locked, or hides the status once maxed. UpgradeItems saves the target as the current price and
 * advances the tier. LoadImages stores the tier's sprite in Product_Handler.instance.t2TissueSp.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2TissueUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Once tier 0 is bought this reads "5 to 7 price".
        advantageTxt.GetComponent<Text>().text = Preferences.t2Tissueprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2TissueLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 22";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2TissueLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2Tissueupdate == 0)
            {
                xpIncrease = 10;
                // Tier 0 targets 5 for 800 coins and 9 gems. Tier 1 targets 7 for 1600 coins and
                // 15 gems.
                advantage   = 5; 
                coinPrice = 800; 
                gemPrice  = 9;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Tissueupdate == 1)
            {
                xpIncrease = 20;
                advantage   = 7;  
                coinPrice = 1600;
                gemPrice  = 15;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more lands here and removes the upgrade button.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2Tissueupdate++;
        // Written before UpdateStatus, which overwrites advantage. Upgrading from tier 0 stores 5,
        // then advantage becomes 7.
        Preferences.t2Tissueprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // UpgardeSentSps is read at the tier counter's index, so the sprite follows the number of
        // upgrades bought, 0 to 2.
        Product_Handler.instance.t2TissueSp = UpgardeSentSps[Preferences.t2Tissueupdate];
        base.LoadImages();
    }
}
