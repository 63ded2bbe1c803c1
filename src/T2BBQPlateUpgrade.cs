/*
 * Upgrade entry gated by Preferences.t2BBQPlateLock and tiered by Preferences.t2BBQPlateupdate,
 * priced in both coins and gems. UpdateStatus sets the plate count, XP and the two prices for tier
 * 0 or 1, shows a lock panel, or marks the item maxed at 2. UpgradeItems raises the tier and
 * refreshes before the base step.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2BBQPlateUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // For tier 0 this shows "2 x Plates".
        quantityTxt.GetComponent<Text>().text = quantity + " x Plates";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2BBQPlateLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 4";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2BBQPlateLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2BBQPlateupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                // Tier 0 costs 1600 coins and 28 gems. Tier 1 costs 2550 and 38.
                coinPrice = 1600; 
                gemPrice = 28;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2BBQPlateupdate == 1)
            {
                xpIncrease = 20;
                quantity   = 3;  
                coinPrice = 2550;
                gemPrice = 38;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Counter 2 or more: no tier is left, so the button and status are hidden.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // Incrementing first means UpdateStatus has loaded 2550 coins and 38 gems by the time
        // base.UpgradeItems runs after the first purchase.
        Preferences.t2BBQPlateupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
