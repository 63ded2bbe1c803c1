/*
 * Handles the upgrade entry tied to Preferences.hPlateLock and Preferences.hPlateupdate.
 * UpdateStatus shows a locked panel ("Unlock at level 4"), the plate count and price for tier 0 or
 * 1, or a maxed view. UpgradeItems advances the tier before the base step. The button hands off to
 * upgradeManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class HPlateUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Tier 0 shows "2 x Plates" and tier 1 shows "3 x Plates". This entry has no speed label.
        quantityTxt.GetComponent<Text>().text = quantity + " x Plates";
    }
    
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // Values other than 0 or 1 skip both branches, leaving the panel as base.UpdateStatus set
        // it.
        if (Preferences.hPlateLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 4";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.hPlateLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.hPlateupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                coinPrice = 400; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.hPlateupdate == 1)
            {
                xpIncrease = 20;
                quantity   = 3; 
                coinPrice = 600;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Counter 2 or higher means both tiers are bought: the button is hidden and
                // upgradeNumber is set to 2.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }


    public override void UpgradeItems()
    {
        // Incrementing before UpdateStatus makes base.UpgradeItems run with the refreshed fields,
        // e.g. coinPrice 600 after the first upgrade.
        Preferences.hPlateupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
