/*
 * Upgrade entry that raises a product price kept in Preferences.t2Steakprice, gated by t2SteakLock
 * ("Unlock at level 13") and tiered by t2Steakupdate. UpdateStatus loads the target price, XP and
 * coin and gem costs for tier 0 or 1, or hides the status when maxed. UpgradeItems commits the
 * target before advancing. LoadImages passes the tier's sprite to
 * Product_Handler.instance.t2SteakSp.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SteakUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // For example, after one upgrade this reads "11 to 15 price".
        advantageTxt.GetComponent<Text>().text = Preferences.t2Steakprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2SteakLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 13";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2SteakLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2Steakupdate == 0)
            {
                xpIncrease = 15;
                advantage   = 11; 
                coinPrice = 1350; 
                gemPrice  = 15;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Steakupdate == 1)
            {
                xpIncrease = 17;
                advantage   = 15;  
                // Tier 1 costs 2450 coins and 28 gems for a target of 15.
                coinPrice = 2450;
                gemPrice  = 28;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // The counter is 2 or more, so both tiers are bought and the button is hidden.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2Steakupdate++;
        // Must come before UpdateStatus, because advantage then changes to the next tier's target.
        // From tier 0 this stores 11.
        Preferences.t2Steakprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The sprite is chosen by the tier counter, so UpgardeSentSps needs entries at indexes 0,
        // 1 and 2.
        Product_Handler.instance.t2SteakSp = UpgardeSentSps[Preferences.t2Steakupdate];
        base.LoadImages();
    }
}
