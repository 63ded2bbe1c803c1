/*
 * Upgrade entry for steak plates that shows a plate count and no speed bonus. UpdateStatus reads
 * the stored lock and tier from Preferences. It shows the level-13 lock, fills one tier's count,
 * XP and prices, or hides the entry once both tiers are used. UpgradeItems moves the tier forward
 * and redraws before the base class acts. The button handler only forwards the entry to
 * upgradeManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SteakPlateUpgrade : Upgrade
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
      // If the lock holds neither 0 nor 1, no branch runs and the panels stay as they were.
      if (Preferences.t2SteakPlateLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 13";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2SteakPlateLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 gives 2 plates for 1550 coins or 25 gems, and tier 1 gives 3 for 2950 or 40.
        if (Preferences.t2SteakPlateupdate == 0)
        {
          xpIncrease = 10;
          quantity = 2;
          coinPrice = 1550;
          gemPrice = 25;
          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2SteakPlateupdate == 1)
        {
          xpIncrease = 20;
          quantity = 3;
          coinPrice = 2950;
          gemPrice = 40;
          upgradeNumber = 1;
          statusShow();
        }
        else
        {
          // Tiers of 2 or more hide the button for good.
          updateBt.SetActive(false);
          upgradeNumber = 2;
          statusHide();
        }
      }
    }
	public override void UpgradeItems()
	{
		// Two upgrades take the stored tier from 0 to 2, which ends the upgrades.
		Preferences.t2SteakPlateupdate    +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);

	}
}
