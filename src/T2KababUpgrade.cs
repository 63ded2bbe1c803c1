/*
 * Raises the selling price of a product tracked by Preferences.t2Kababupdate and
 * Preferences.t2Kababprice. UpdateStatus turns the tier counter into a target price (advantage),
 * XP and costs, or a lock or maxed view. UpgradeItems commits the target price, advances the tier
 * and refreshes. LoadImages pushes the sprite for the current tier into
 * Product_Handler.instance.t2KababSp.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2KababUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Shows the stored price against the tier's target, e.g. tier 1 after one upgrade reads
        // "11 to 15 price".
        advantageTxt.GetComponent<Text>().text = Preferences.t2Kababprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2KababLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 8";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2KababLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2Kababupdate == 0)
            {
                xpIncrease = 15;
                advantage   = 11; 
                coinPrice = 1350; 
                gemPrice  = 15;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Kababupdate == 1)
            {
                xpIncrease = 17;
                advantage   = 15;  
                coinPrice = 2800;
                gemPrice  = 27;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // A counter of 2 or more hides the button, ending the price tiers.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2Kababupdate++;
        // The price must be saved before UpdateStatus, because UpdateStatus overwrites advantage
        // with the next tier's target. From tier 0 the price becomes 11 and advantage becomes 15.
        Preferences.t2Kababprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The counter indexes UpgardeSentSps directly, running from 0 to 2 as upgrades are bought,
        // so the array needs an entry at each of those indexes.
        Product_Handler.instance.t2KababSp = UpgardeSentSps[Preferences.t2Kababupdate];
        base.LoadImages();
    }
}
