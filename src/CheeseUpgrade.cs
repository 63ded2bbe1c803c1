/*
 * Keeps the panel in step with the saved cheese state. UpdateStatus turns the lock flag and
 * upgrade counter into what the panel shows and into the tier's reward and cost fields.
 * UpgradeItems commits a purchase to Preferences, and LoadImages hands the matching sprite to
 * Product_Handler.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Upgrade panel for cheese, locked until level 12. The steps cost 400 and 500 coins and set the
/// price to 4, then 5.
/// </summary>
public class CheeseUpgrade : Upgrade {
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<Text>().text = Preferences.cheeseprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // A flag of 0 means locked; values other than 0 and 1 skip both branches.
        if (Preferences.cheeseLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 12";
            islocked = true;
            statusHide();
            lockShow();

        }
        else if (Preferences.cheeseLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.cheeseupdate == 0)
            {
                // XP rewards are 7 for the first tier and 12 for the second.
                xpIncrease = 7;
                advantage = 4;
                coinPrice = 400;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.cheeseupdate == 1)
            {
                xpIncrease = 12;
                advantage = 5;
                coinPrice = 500;

                upgradeNumber = 1;

                statusShow();
            }
            else
            {
                // Counter 2 or higher means both tiers are bought, so the button is turned off.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.cheeseupdate++;
        // Written before UpdateStatus, so the price takes the tier just bought; buying at counter
        // 1 leaves it at 5 and sends the panel to the maxed branch.
        Preferences.cheeseprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // Needs an UpgardeSentSps entry for each counter value, 0 through 2.
        Product_Handler.instance.CheeseSp = UpgardeSentSps[Preferences.cheeseupdate];

        base.LoadImages();
    }
}
