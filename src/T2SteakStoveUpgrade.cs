/*
 * Upgrade entry for steak stoves that shows both a stove count and a speed percentage.
 * UpdateStatus maps the two stored Preferences integers to a level-13 lock, a priced tier, or a
 * finished state with the button hidden. UpgradeItems raises the stored tier, then refreshes so
 * the fields match that tier, and then calls the base class.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SteakStoveUpgrade : Upgrade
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
      // Only lock values 0 and 1 are handled, and any other value leaves the display as it was.
      if (Preferences.t2SteakStoveLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 13";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2SteakStoveLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 gives 2 stoves at 20% for 1200 coins or 25 gems. Tier 1 gives 3 stoves at 40% for
        // 2550 or 35.
        if (Preferences.t2SteakStoveupdate == 0)
        {

          xpIncrease = 10;
          quantity = 2;
          advantage = 20;
          coinPrice = 1200;
          gemPrice = 25;

          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2SteakStoveupdate == 1)
        {

          xpIncrease = 20;
          quantity = 3;
          advantage = 40;
          coinPrice = 2550;
          gemPrice = 35;
          upgradeNumber = 1;
          statusShow();
        }
        else
        {
          // Stored tiers of 2 and above fall through to here and all look the same.
          updateBt.SetActive(false);
          upgradeNumber = 2;
          statusHide();
        }
      }
    }
	public override void UpgradeItems()
	{
		// The refresh follows the increment, so the base call sees the new tier's values.
		Preferences.t2SteakStoveupdate    +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}

}
