/*
 * Maps Preferences.burgerStoveLock and Preferences.burgerStoveupdate onto an upgrade panel with a
 * plate count and a speed bonus. UpdateStatus picks locked, tier 0, tier 1 or maxed. UpgradeItems
 * bumps the counter and re-runs UpdateStatus. clickUpgradeButton defers the purchase to
 * upgradeManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class BurgerStoveUpgrade : Upgrade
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
        // With advantage 20 this reads "20% Faster". Tier 1 shows 40.
        advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // Only 0 and 1 are handled. Any other lock value leaves the panel as base.UpdateStatus
        // left it.
        if (Preferences.burgerStoveLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 1";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.burgerStoveLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.burgerStoveupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                advantage  = 20; 
                coinPrice = 600; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.burgerStoveupdate == 1)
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
                // Reached when the counter is 2 or higher. upgradeNumber 2 marks the maxed state.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // Order matters: incrementing first lets UpdateStatus load the next tier's price (700
        // after the first upgrade) before base.UpgradeItems runs.
        Preferences.burgerStoveupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
