/*
 * Upgrade panel for an entry gated by Preferences.chickenStoveLock, with the text "Unlock at level
 * 18", and tiered by Preferences.chickenStoveupdate. UpdateStatus chooses the lock view, one of
 * two tiers of plates, speed and price, or the maxed view. UpgradeItems advances the counter and
 * refreshes the panel before the shared base step.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChickenStoveUpgrade : Upgrade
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
        // For tier 0 this shows "20% Faster". For tier 1 it shows "40% Faster".
        advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // When the lock is 0, the status is hidden and the lock panel shown. Values other than 0
        // and 1 fall through with no change.
        if (Preferences.chickenStoveLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 18";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.chickenStoveLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.chickenStoveupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                advantage  = 20; 
                coinPrice = 600; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.chickenStoveupdate == 1)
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
                // Covers any counter of 2 or more, hiding the upgrade button so no further tier is
                // offered.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // Incrementing before UpdateStatus means base.UpgradeItems runs with the next tier's
        // fields already set, e.g. from 0 to 1 the coinPrice becomes 700.
        Preferences.chickenStoveupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
