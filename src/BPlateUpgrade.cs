/*
 * Drives one shop upgrade entry whose state lives in Preferences.bPlateLock and
 * Preferences.bPlateupdate. UpdateStatus turns these into a lock panel, one of two priced tiers,
 * or a maxed-out state. UpgradeItems advances the tier and refreshes the panel before running the
 * shared Upgrade logic.
 */
using UnityEngine;
using UnityEngine.UI;

public class BPlateUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // With quantity 2 the label reads "2 x Plates".
        quantityTxt.GetComponent<Text>().text = quantity + " x Plates";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // A lock value other than 0 or 1 leaves everything after the base call untouched.
        if (Preferences.bPlateLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 1";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.bPlateLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.bPlateupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2; 
                coinPrice = 400; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.bPlateupdate == 1)
            {
                xpIncrease = 20;
                quantity   = 3;  
                coinPrice = 600;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more lands here, so the button and status stay hidden once
                // both tiers are bought.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // The counter is raised and the fields are reset before base.UpgradeItems runs, so
        // anything the base reads from them already holds the next tier, e.g. coinPrice 600 after
        // the first upgrade.
        Preferences.bPlateupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
