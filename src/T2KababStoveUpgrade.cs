/*
 * Upgrade entry for kabab stoves that shows a stove count and a speed percentage. UpdateStatus
 * picks the lock view from t2KababStoveLock, and the tier values from t2KababStoveupdate, from
 * Preferences. UpgradeItems advances the stored tier and redraws. clickUpgradeButton passes the
 * entry to upgradeManager and does not change the tier itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2KababStoveUpgrade : Upgrade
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

		// A lock value other than 0 or 1 matches no branch and leaves the entry as it was.
		if (Preferences.t2KababStoveLock == 0)
		{
			lockText.GetComponent<Text>().text = "Unlock at level 8";
			this.islocked = true;
			statusHide();
			lockShow();
		}
		else if (Preferences.t2KababStoveLock == 1)
		{
			this.islocked = false;
			lockHide();

			// Tier 0 gives 2 stoves at 20% for 1400 coins or 25 gems. Tier 1 gives 3 stoves at 40%
			// for 2300 or 40.
			if (Preferences.t2KababStoveupdate == 0)
			{
			
				xpIncrease = 10;
				quantity = 2;
				advantage = 20;
				coinPrice = 1400;
				gemPrice = 25;

				upgradeNumber = 0;
				statusShow();
			}
			else if (Preferences.t2KababStoveupdate == 1)
			{
				xpIncrease = 20;
				quantity = 3;
				advantage = 40;
				coinPrice = 2300;
				gemPrice = 40;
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
		// The stored tier is raised before the refresh so that UpdateStatus selects the following
		// tier.
		Preferences.t2KababStoveupdate    +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
