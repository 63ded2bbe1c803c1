/*
 * Upgrade entry for fish stoves that shows a stove count and a speed percentage. UpdateStatus maps
 * t2FishStoveLock to a locked or unlocked display, and t2FishStoveupdate to one of two priced
 * tiers or a finished state. UpgradeItems advances that stored tier, then redraws through
 * UpdateStatus, then calls the base class. The button click only hands the entry to
 * upgradeManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2FishStoveUpgrade : Upgrade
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

      // Values other than 0 or 1 skip both branches, so islocked and the visible panels stay as
      // they were.
      if (Preferences.t2FishStoveLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 1";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2FishStoveLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 gives 2 stoves at 20% for 1650 coins or 22 gems. Tier 1 gives 3 stoves at 40% for
        // 2850 or 34.
        if (Preferences.t2FishStoveupdate == 0)
        {

          xpIncrease = 10;
          quantity = 2;
          advantage = 20;
          coinPrice = 1650;
          gemPrice = 22;

          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2FishStoveupdate == 1)
        {

          xpIncrease = 20;
          quantity = 3;
          advantage = 40;
          coinPrice = 2850;
          gemPrice = 34;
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
		// The increment must come before UpdateStatus, which reads this value back to choose the
		// next tier.
		Preferences.t2FishStoveupdate    +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
