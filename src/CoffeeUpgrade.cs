/*
 * Runs one product's upgrade panel from two saved values: a lock flag, here shown as unlocking at
 * level 1, and an upgrade counter that selects a tier. Each tier fills in the XP, coin cost and
 * price fields that the label and purchase use. UpgradeItems writes the bought price, steps the
 * counter and refreshes.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoffeeUpgrade : Upgrade {
   
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<Text>().text = Preferences.coffeeprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // A flag other than 0 or 1 matches neither branch, so nothing beyond base.UpdateStatus
        // happens.
        if (Preferences.coffeeLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 1";
            islocked = true;
            statusHide();
            lockShow();

        }
        else if (Preferences.coffeeLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.coffeeupdate == 0)
            {
                xpIncrease = 10;
                advantage = 7;
                coinPrice = 800;
                // gemPrice is set only for the first tier; the second tier leaves it unchanged.
                gemPrice = 5;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.coffeeupdate == 1)
            {
                xpIncrease = 20;
                advantage = 9;
                coinPrice = 900;

                upgradeNumber = 1;

                statusShow();
            }
            else
            {
                // From counter 2 upward the panel shows no buy option.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.coffeeupdate++;
        // From counter 0 this stores 7 as the price, and UpdateStatus then loads 9 as the next
        // offer.
        Preferences.coffeeprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // Indexed by the counter, so UpgardeSentSps needs three entries.
        Product_Handler.instance.CoffeeSp = UpgardeSentSps[Preferences.coffeeupdate];

        base.LoadImages();
    }
}
