/*
 * Upgrade entry for a soup machine with a speed bonus and no count. UpdateStatus turns
 * t2SoupMachineLock and t2SoupMachineupdate into a level-15 lock, one of two priced tiers, or a
 * finished state. UpgradeItems increments the stored tier, refreshes, and then calls the base
 * class.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SoupMachineUpgrade : Upgrade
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

		// Stored lock values other than 0 or 1 leave everything unchanged.
		if (Preferences.t2SoupMachineLock == 0)
		{
			lockText.GetComponent<Text>().text = "Unlock at level 15";
			this.islocked = true;
			statusHide();
			lockShow();
		}
		else if (Preferences.t2SoupMachineLock == 1)
		{
			this.islocked = false;
			lockHide();

			// Tier 0 gives 20% for 1500 coins or 20 gems, and tier 1 gives 40% for 2450 or 30.
			if (Preferences.t2SoupMachineupdate == 0)
			{
				xpIncrease = 10;
				advantage = 20;
				coinPrice = 1500;
				gemPrice = 20;
				upgradeNumber = 0;
				statusShow();
			}
			else if (Preferences.t2SoupMachineupdate == 1)
			{
				xpIncrease = 20;
				advantage = 40;
				coinPrice = 2450;
				gemPrice = 30;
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
		// This value is read back by UpdateStatus on the next line, so the order matters.
		Preferences.t2SoupMachineupdate  +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
