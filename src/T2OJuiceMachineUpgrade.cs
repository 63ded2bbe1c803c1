/*
 * Upgrade entry for a juice machine that offers only a speed bonus. UpdateStatus reads its lock
 * and tier integers from Preferences. It shows a level-30 lock, fills XP, percentage and prices
 * for tier 0 or 1, or hides the entry after that. UpgradeItems raises the tier and redraws before
 * the base class runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2OJuiceMachineUpgrade : Upgrade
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

		if (Preferences.t2OJuiceMachineLock == 0)
		{
			lockText.GetComponent<Text>().text = "Unlock at level 30";
			this.islocked = true;
			statusHide();
			lockShow();
		}
		else if (Preferences.t2OJuiceMachineLock == 1)
		{
			this.islocked = false;
			lockHide();

			// Tier 0 gives 20% for 1500 coins or 22 gems, and tier 1 gives 40% for 2850 or 32.
			if (Preferences.t2OJuiceMachineupdate == 0)
			{
				xpIncrease = 10;
				advantage = 20;
				coinPrice = 1500;
				gemPrice = 22;
				upgradeNumber = 0;
				statusShow();
			}
			else if (Preferences.t2OJuiceMachineupdate == 1)
			{
				xpIncrease = 20;
				advantage = 40;
				coinPrice = 2850;
				gemPrice = 32;
				upgradeNumber = 1;
				statusShow();
			}
			else
			{
				// Any stored tier of 2 or more counts as fully upgraded.
				updateBt.SetActive(false);
				upgradeNumber = 2;
				statusHide();
			}
		}
	}
	public override void UpgradeItems()
	{
		// At tier 1 this stores 2, and the refresh then takes the fully upgraded branch.
		Preferences.t2OJuiceMachineupdate      +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
