/*
 * Upgrade panel for an item locked by Preferences.friesStoveLock, with the text "Unlock at level
 * 22", and tiered by Preferences.friesStoveupdate. UpdateStatus sets the XP, quantity, speed and
 * price for the current tier, or hides the status once the counter reaches 2. UpgradeItems
 * increments the counter, refreshes, then runs the shared base step.
 */
using UnityEngine;
using UnityEngine.UI;

public class FriesStoveUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        quantityTxt.GetComponent<Text>().text = quantity + " x Plates";
        // For tier 0 this reads "20% Faster". For tier 1 it reads "40% Faster".
        advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.friesStoveLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 22";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.friesStoveLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.friesStoveupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                advantage  = 20; 
                coinPrice = 600; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.friesStoveupdate == 1)
            {
                // The second tier gives 25 XP, unlike the 20 used at this tier by the other stove
                // entries shown.
                xpIncrease = 25;
                quantity   = 3;
                advantage  = 40; 
                coinPrice = 700;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more hides the button, so a maxed item cannot be offered
                // again.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // Counter first, then UpdateStatus, so base.UpgradeItems sees the next tier's values, e.g.
        // 700 coins after the first upgrade.
        Preferences.friesStoveupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
