/*
 * Upgrade entry for an ice-cream machine with a speed bonus and no count. UpdateStatus reads
 * t2IceCreamMachineLock and t2IceCreamMachineupdate from Preferences. It shows a level-18 lock,
 * fills one tier's XP, percentage and prices, or hides the entry after the last tier. UpgradeItems
 * raises the stored tier, rebuilds the display, and then calls the base class.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2IceCreamMachineUpgrade : Upgrade
{

    	// Use this for initialization
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }
	public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }
    	public override void UpdateStatus()
    {
        base.UpdateStatus();

        // Only 0 and 1 are handled, and any other stored lock value leaves the display unchanged.
        if (Preferences.t2IceCreamMachineLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 18";
            this.islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2IceCreamMachineLock == 1)
        {
            this.islocked = false;
            lockHide();

            // Tier 0 gives 20% for 1200 coins or 17 gems, and tier 1 gives 40% for 2500 or 30. XP
            // rises from 10 to 20.
            if (Preferences.t2IceCreamMachineupdate == 0)
            {
                xpIncrease = 10;
                advantage = 20;
                coinPrice = 1200;
                gemPrice = 17;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2IceCreamMachineupdate == 1)
            {
                xpIncrease = 20;
                advantage = 40;
                coinPrice = 2500;
                gemPrice = 30;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Stored tiers of 2 and above all land here, so extra increments cannot bring the
                // button back.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }
    public override void UpgradeItems()
	{
		// Refreshing after the increment means the base call sees fields for the new tier.
		Preferences.t2IceCreamMachineupdate    +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
