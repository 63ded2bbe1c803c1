/*
 * Upgrade entry for a juice machine with only a speed bonus, locked until the level-68 message
 * clears. UpdateStatus reads t2YJuiceMachineLock and t2YJuiceMachineupdate and fills the XP,
 * percentage and prices for the current tier. After the last tier it hides the entry. UpgradeItems
 * increments the stored tier, redraws, and then calls the base class.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2YJuiceMachineUpgrade : Upgrade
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
      // Lock values other than 0 or 1 take neither branch and change nothing.
      if (Preferences.t2YJuiceMachineLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 68";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2YJuiceMachineLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 gives 20% for 1300 coins or 25 gems, and tier 1 gives 40% for 2500 or 38.
        if (Preferences.t2YJuiceMachineupdate == 0)
        {
          xpIncrease = 10;
          advantage = 20;
          coinPrice = 1300;
          gemPrice = 25;
          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2YJuiceMachineupdate == 1)
        {
          xpIncrease = 20;
          advantage = 40;
          coinPrice = 2500;
          gemPrice = 38;
          upgradeNumber = 1;
          statusShow();
        }
        else
        {
          // From a stored tier of 2 upward, the button stays off and upgradeNumber stays 2.
          updateBt.SetActive(false);
          upgradeNumber = 2;
          statusHide();
        }
      }
    }
	public override void UpgradeItems()
	{
		// At tier 1 this stores 2, and the refresh then hides the upgrade button.
		Preferences.t2YJuiceMachineupdate      +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
