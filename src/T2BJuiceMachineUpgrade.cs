/*
 * Upgrade entry for a machine with only a speed bonus, so statusShow writes just the "% Faster"
 * text. UpdateStatus reads two integers from Preferences. A lock of 0 shows the level-6 message, a
 * lock of 1 picks a tier, and any other value changes nothing. UpgradeItems raises the stored tier
 * and rebuilds the display before calling the base class.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2BJuiceMachineUpgrade : Upgrade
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
      if (Preferences.t2BJuiceMachineLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 6";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2BJuiceMachineLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 ends with 20% for 2000 coins or 20 gems, and tier 1 with 40% for 3050 coins or 30
        // gems.
        if (Preferences.t2BJuiceMachineupdate == 0)
        {
          gemPrice = 3;
          xpIncrease = 10;
          advantage = 20;
          coinPrice = 2000;
          gemPrice = 20;
          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2BJuiceMachineupdate == 1)
        {
          gemPrice = 4;
          xpIncrease = 20;
          advantage = 40;
          coinPrice = 3050;
          gemPrice = 30;
          upgradeNumber = 1;
          statusShow();
        }
        else
        {
          // Once the stored tier reaches 2 or more, the button is switched off and only the final
          // upgradeNumber is set.
          updateBt.SetActive(false);
          upgradeNumber = 2;
          statusHide();
        }
      }
    }
	public override void UpgradeItems()
	{
		// For example, at tier 1 this stores 2, so the refresh lands in the final branch.
		Preferences.t2BJuiceMachineupdate      +=  1;
		UpdateStatus();
		base.UpgradeItems();
	}
	public override void clickUpgradeButton()
	{
		upgradeManager.ItemUpgraded(this);
	}
}
