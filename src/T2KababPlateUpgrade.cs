/*
 * Upgrade entry for kabab plates that shows only a plate count. UpdateStatus reads the stored lock
 * and tier values, then shows the level-8 lock, fills one tier, or hides the entry once the tiers
 * run out. UpgradeItems stores the next tier and refreshes before the base class runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2KababPlateUpgrade : Upgrade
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
		quantityTxt.GetComponent<Text>().text = quantity + " x Plates";
	}
	public override void UpdateStatus()
	{
		base.UpdateStatus();

		if (Preferences.t2KababPlateLock == 0)
		{
			lockText.GetComponent<Text>().text = "Unlock at level 8";
			this.islocked = true;
			statusHide();
			lockShow();
		}
		else if (Preferences.t2KababPlateLock == 1)
		{
			this.islocked = false;
			lockHide();

			// Tier 0 gives 2 plates for 1500 coins or 27 gems, and tier 1 gives 3 for 2900 or 35.
			if (Preferences.t2KababPlateupdate == 0)
			{

				xpIncrease = 10;
				quantity = 2;
				coinPrice = 1500;
				gemPrice = 27;

				upgradeNumber = 0;
				statusShow();
			}
			else if (Preferences.t2KababPlateupdate == 1)
			{
				xpIncrease = 20;
				quantity = 3;
				coinPrice = 2900;
				gemPrice = 35;
				upgradeNumber = 1;
				statusShow();
			}
			else
			{
				// From tier 2 onward the button is hidden and upgradeNumber is fixed at 2.
				updateBt.SetActive(false);
				upgradeNumber = 2;
				statusHide();
			}
		}
	}
	public override void UpgradeItems()
	{
		// For example, 0 becomes 1 here, and the refresh then shows the 2900-coin tier.
		Preferences.t2KababPlateupdate    +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
