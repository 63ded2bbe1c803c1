/*
 * Price upgrade for the product recorded in Preferences.t2YJuiceLock, t2YJuiceupdate and
 * t2YJuiceprice, shown as locked until the flag is 1 ("Unlock at level 68"). UpdateStatus sets the
 * target price, XP and coin and gem costs for tier 0 or 1, or marks the item maxed. UpgradeItems
 * commits the target and advances. LoadImages assigns the tier's sprite to
 * Product_Handler.instance.t2YJuiceSp.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2YJuiceUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // For example, after one upgrade this reads "12 to 16 price".
        advantageTxt.GetComponent<Text>().text = Preferences.t2YJuiceprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2YJuiceLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 68";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2YJuiceLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2YJuiceupdate == 0)
            {
                xpIncrease = 10;
                advantage   = 12; 
                coinPrice = 1200; 
                gemPrice  = 20;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2YJuiceupdate == 1)
            {
                xpIncrease = 20;
                advantage   = 16;  
                // Tier 1 costs 2550 coins and 35 gems for a target of 16.
                coinPrice = 2550;
                gemPrice  = 35;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more ends the tiers and hides the button.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2YJuiceupdate++;
        // Must precede UpdateStatus, which swaps advantage for the next target. From tier 0 this
        // stores 12, then advantage becomes 16.
        Preferences.t2YJuiceprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // Indexed by the tier counter, so UpgardeSentSps needs sprites at indexes 0 through 2.
        Product_Handler.instance.t2YJuiceSp = UpgardeSentSps[Preferences.t2YJuiceupdate];
        base.LoadImages();
    }
}
