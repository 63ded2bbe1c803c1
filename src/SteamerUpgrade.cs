/*
 * Upgrade entry driven by Preferences.steamerLock and Preferences.steamerupdate. UpdateStatus
 * shows the lock text, the steamer count and price of tier 0 or 1, or hides everything once the
 * counter reaches 2. UpgradeItems advances the counter and refreshes before the base step. The
 * button routes through upgradeManager.ItemUpgraded.
 */
using UnityEngine;
using UnityEngine.UI;

public class SteamerUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // With quantity 2 the label reads "2 x Steamers". No speed label is shown.
        quantityTxt.GetComponent<Text>().text = quantity + " x Steamers";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // A lock value other than 0 or 1 leaves the panel unchanged after the base call.
        if (Preferences.steamerLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 4";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.steamerLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.steamerupdate == 0)
            {
                // This entry uses smaller figures than the others shown: 5 XP and 300 coins for
                // tier 0, then 10 XP and 400 coins.
                xpIncrease = 5;
                quantity   = 2;
                coinPrice = 300; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.steamerupdate == 1)
            {
                xpIncrease = 10;
                quantity   = 3;
                coinPrice = 400;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // The counter is 2 or higher, so the upgrade button is removed.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // Raising the counter before UpdateStatus gives base.UpgradeItems the next tier's values,
        // e.g. 400 coins after the first upgrade.
        Preferences.steamerupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
