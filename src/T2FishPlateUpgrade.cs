/*
 * Upgrade entry for fish plates. It shows a plate count and no speed bonus, so statusShow writes
 * only quantityTxt. UpdateStatus turns the stored lock and tier integers into either the lock text
 * or one tier's count, XP and prices. UpgradeItems moves the stored tier forward and redraws
 * before the base class acts.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2FishPlateUpgrade : Upgrade
{

	// Use this for initialization
	public override void MyStart()
	{
		base.MyStart();
		upgradeItemTxt.GetComponent<Text>().text =  upgradeItemName;
	}

	public override void statusShow()
	{
		base.statusShow();
		quantityTxt.GetComponent<Text>().text = quantity + " x Plates";
	}
	public override void UpdateStatus()
	{
      base.UpdateStatus();

      // The state comes only from Preferences, so calling this again after the values change
      // redraws the entry.
      if (Preferences.t2FishPlateLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 1";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2FishPlateLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 offers 2 plates for 1500 coins or 30 gems, and tier 1 offers 3 for 2900 or 35.
        // Higher tiers end the upgrades.
        if (Preferences.t2FishPlateupdate == 0)
        {
          xpIncrease = 10;
          quantity = 2;
          coinPrice = 1500;
          gemPrice = 30;
          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2FishPlateupdate == 1)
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
          updateBt.SetActive(false);
          upgradeNumber = 2;
          statusHide();
        }
      }
    }
	public override void UpgradeItems()
	{
		// Two calls take the stored tier from 0 to 2, and after that the button stays hidden.
		Preferences.t2FishPlateupdate  +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
