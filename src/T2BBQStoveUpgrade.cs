/*
 * Runs one upgrade entry for a stove. UpdateStatus reads a lock value and a tier value from
 * Preferences, then either shows the level-4 lock or fills the tier's XP, stove count, speed and
 * prices and shows them. At the last tier it hides the entry. UpgradeItems raises the stored tier
 * and rebuilds the display before handing over to the base class.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2BBQStoveUpgrade : Upgrade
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
		quantityTxt.GetComponent<Text>().text = quantity + " x Stoves";
		advantageTxt.GetComponent<Text>().text = advantage + "% Faster";		
	}
	public override void UpdateStatus()
	{
		base.UpdateStatus();
		// A lock value other than 0 or 1 matches neither branch, so the display keeps whatever it
		// showed before.
		if (Preferences.t2BBQStoveLock == 0)
		{
			lockText.GetComponent<Text>().text = "Unlock at level 4";
			this.islocked = true;
			statusHide();
			lockShow();
		}
		else if (Preferences.t2BBQStoveLock == 1)
		{
			this.islocked = false;
			lockHide();

			// Tier 0 sells 2 stoves at 20% for 1550 coins or 18 gems, and tier 1 sells 3 at 40%.
			// Tier 2 or higher reaches the final branch.
			if (Preferences.t2BBQStoveupdate == 0)
			{

				xpIncrease = 10;
				quantity = 2;
				advantage = 20;
				coinPrice = 1550;
				gemPrice = 18;

				upgradeNumber = 0;
				statusShow();
			}
			else if (Preferences.t2BBQStoveupdate == 1)
			{
				xpIncrease = 20;
				quantity = 3;
				advantage = 40;
				coinPrice = 2450;
				gemPrice = 28;
				upgradeNumber = 1;
				statusShow();
			}
			else
			{
				updateBt.SetActive(false);
				upgradeNumber = 2;
				statusHide();
			}
		}
	}

	public override void UpgradeItems()
	{
		// Because UpdateStatus runs first, the fields hold the new tier's values when
		// base.UpgradeItems runs.
		Preferences.t2BBQStoveupdate += 1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
