/*
 * Drives one product's upgrade panel from a saved lock flag and upgrade counter: locked until
 * level 4, then two buyable tiers, then maxed. UpgradeItems saves the current tier's price before
 * reloading. LoadImages sets two Product_Handler sprites per tier, one from this class's list and
 * one from the base list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HbreadUpgrade : Upgrade {
    /// <summary>
    /// Indexed by the saved counter alongside UpgardeSentSps, so both lists need at least three
    /// sprites.
    /// </summary>
    public List<Sprite> HbreadFrontSPs;

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // After the first upgrade this reads "5 to 8 price".
        advantageTxt.GetComponent<Text>().text = Preferences.hbreadprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // A lock value other than 0 or 1 matches neither branch.
        if (Preferences.hBraedLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 4";
            islocked = true;
            statusHide();
            lockShow();

        }
        else if (Preferences.hBraedLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.hBraedupdate == 0)
            {
                // Tier 0 costs 400 coins for a price of 5 and 7 XP; tier 1 costs 500 for a price
                // of 8 and 12 XP.
                xpIncrease = 7;
                advantage = 5;
                coinPrice = 400;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.hBraedupdate == 1)
            {
                xpIncrease = 12;
                advantage = 8;
                coinPrice = 500;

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
        Preferences.hBraedupdate++;
        // Written before UpdateStatus overwrites advantage, so the price takes the tier just
        // bought rather than the next offer.
        Preferences.hbreadprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // This class's list supplies the back sprite, and the base list supplies the front sprite.
        Product_Handler.instance.HBreadBackSp = HbreadFrontSPs[Preferences.hBraedupdate];
        Product_Handler.instance.HBreadFrontSp = UpgardeSentSps[Preferences.hBraedupdate];

        base.LoadImages();
    }
}
