/*
 * Upgrade entry for coffee machines, showing both a machine count and a speed bonus. UpdateStatus
 * chooses between a lock message and tier values using t2coffeeMachineLock and
 * t2coffeeMachineupdate from Preferences. It writes the chosen values into the inherited fields,
 * and statusShow then renders them. UpgradeItems advances the stored tier, then refreshes, then
 * calls the base class. clickUpgradeButton only passes the entry to upgradeManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2CoffeeMachineUpgrade : Upgrade
{

	// Use this for initialization
	public override void MyStart(){
		base.MyStart();
		upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
	}

    public override void statusShow()
    {
      base.statusShow();
      quantityTxt.GetComponent<Text>().text = quantity + " x Machines";
      advantageTxt.GetComponent<Text>().text = advantage + "% Faster";
    }
   	public override void UpdateStatus(){
      base.UpdateStatus();
      if (Preferences.t2coffeeMachineLock == 0)
      {
        lockText.GetComponent<Text>().text = "Unlock at level 1";
        this.islocked = true;
        statusHide();
        lockShow();
      }
      else if (Preferences.t2coffeeMachineLock == 1)
      {
        this.islocked = false;
        lockHide();

        // Tier 0 ends with 2 machines at 20% for 1200 coins or 24 gems. Tier 1 ends with 3
        // machines at 40% for 2500 coins or 37 gems.
        if (Preferences.t2coffeeMachineupdate == 0)
        {
		gemPrice = 4;
          xpIncrease = 10;
          quantity = 2;
          advantage = 20;
          coinPrice = 1200;
          gemPrice = 24;

          upgradeNumber = 0;
          statusShow();
        }
        else if (Preferences.t2coffeeMachineupdate == 1)
        {
		   gemPrice = 7;
          xpIncrease = 20;
          quantity = 3;
          advantage = 40;
          coinPrice = 2500;
          gemPrice = 37;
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
      // Called at tier 1, this stores 2. UpdateStatus then hides the button and sets upgradeNumber
      // to 2 before base.UpgradeItems runs.
      Preferences.t2coffeeMachineupdate += 1;
      UpdateStatus();
      base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
		upgradeManager.ItemUpgraded(this);
    }
}
