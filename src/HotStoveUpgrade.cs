/*
 * Upgrade panel whose lock and tier come from Preferences.hotStoveLock and
 * Preferences.hotStoveupdate. UpdateStatus selects the locked view, one of two tiers of stove
 * count, speed bonus and price, or the maxed view. UpgradeItems raises the tier, reloads the
 * panel, then defers to the shared Upgrade logic.
 */
using UnityEngine;
using UnityEngine.UI;

public class HotStoveUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Unlike the plate entries this counts stoves, e.g. "2 x Stoves" with "20% Faster" at tier
        // 0.
        quantityTxt.GetComponent<Text>().text = quantity + " x Stoves";
        advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // Only lock values 0 and 1 are acted on.
        if (Preferences.hotStoveLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 4";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.hotStoveLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.hotStoveupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                advantage  = 20; 
                coinPrice = 600; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.hotStoveupdate == 1)
            {
                xpIncrease = 20;
                quantity   = 3;
                advantage  = 40; 
                coinPrice = 700;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter at or above 2 ends the upgrade path and hides the button and status.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // The order means base.UpgradeItems sees the next tier: after the first upgrade the fields
        // hold 3 stoves, 40% and 700 coins.
        Preferences.hotStoveupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
