/*
 * Upgrade panel logic for one product, locked until level 22, with two buyable tiers. UpdateStatus
 * turns the saved lock flag and upgrade counter into the visible state and tier fields.
 * UpgradeItems commits a purchase and LoadImages pushes the tier's sprite into Product_Handler. A
 * click only hands the panel to upgradeManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class FriesUpgrade : Upgrade {
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<Text>().text = Preferences.friesprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // Locked only while the flag is 0; values other than 0 and 1 fall through both branches.
        if (Preferences.friesLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 22";
            islocked = true;
            statusHide();
            lockShow();

        }
        else if (Preferences.friesLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.friesupdate == 0)
            {
                // The first tier costs 800 coins for a price of 8 and 10 XP; the second costs 900
                // for a price of 10 and 20 XP.
                xpIncrease = 10;
                advantage = 8;
                coinPrice = 800;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.friesupdate == 1)
            {
                xpIncrease = 20;
                advantage = 10;
                coinPrice = 900;

                upgradeNumber = 1;

                statusShow();
            }
            else
            {
                // Counters of 2 or more mean fully upgraded.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.friesupdate++;
        // Assigned before UpdateStatus reloads the fields, so the price reflects the tier just
        // bought rather than the next one.
        Preferences.friesprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // Needs a sprite for each counter value from 0 to 2.
        Product_Handler.instance.FriesSp = UpgardeSentSps[Preferences.friesupdate];

        base.LoadImages();
    }
}
