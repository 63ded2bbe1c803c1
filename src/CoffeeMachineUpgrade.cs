/*
 * Shows and advances the upgrade tiers for an item whose lock flag and tier counter are
 * Preferences.coffeeMachineLock and Preferences.coffeeMachineupdate. UpdateStatus converts the
 * counter into XP, quantity, speed and price values, or a maxed state at 2 and above. UpgradeItems
 * raises the counter and rebuilds the panel. The actual purchase is routed through
 * upgradeManager.ItemUpgraded.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoffeeMachineUpgrade : Upgrade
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
        // For tier 0 this gives "2 x Plates" and "20% Faster".
        advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.coffeeMachineLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 1";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.coffeeMachineLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.coffeeMachineupdate == 0)
            {
                xpIncrease = 10;
                quantity   = 2;
                advantage  = 20; 
                coinPrice = 150; 
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.coffeeMachineupdate == 1)
            {
                // The second tier also carries a gem cost of 5 alongside 600 coins. The first tier
                // does not assign gemPrice.
                xpIncrease = 20;
                quantity   = 3;
                advantage  = 40; 
                coinPrice = 600;
                gemPrice  = 5;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more is treated as fully upgraded.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        // After this increment UpdateStatus loads the next tier, so base.UpgradeItems sees, for
        // example, coinPrice 600 and gemPrice 5 after the first upgrade.
        Preferences.coffeeMachineupdate++;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
}
