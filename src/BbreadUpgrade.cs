/*
 * Drives one product's upgrade panel through a lock state and up to two purchasable tiers, all
 * kept in Preferences. UpdateStatus reads the saved counter and loads that tier's XP, price and
 * cost fields. UpgradeItems records the bought price, advances the counter and reloads. LoadImages
 * copies the tier's sprites into the shared Product_Handler instance.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BbreadUpgrade : Upgrade {

    /// <summary>
    /// Indexed by the saved upgrade counter, which reaches 2 after both purchases, so it needs at
    /// least three sprites.
    /// </summary>
    public List<Sprite> BbreadFrontSPs;

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Shows the saved price against the next tier's price; after the first upgrade this reads
        // "5 to 8 price".
        advantageTxt.GetComponent<Text>().text = Preferences.bbreadprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // A lock value other than 0 or 1 matches neither branch, so only base.UpdateStatus takes
        // effect.
        if (Preferences.bBraedLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 10";
            islocked = true;
            statusHide();
            lockShow();
            
        }
        else if (Preferences.bBraedLock == 1)
        {
            islocked = false;
            lockHide();

            // Counters 0 and 1 are buyable tiers; any higher value falls through to the maxed
            // branch.
            if (Preferences.bBraedupdate == 0)
            {
                xpIncrease = 7;
                advantage = 5;
                coinPrice = 400;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.bBraedupdate == 1)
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
        Preferences.bBraedupdate++;
        // The price is saved before UpdateStatus overwrites advantage, so it gets the tier just
        // bought: from counter 0 the price becomes 5 and the panel then offers 8 for 500 coins.
        Preferences.bbreadprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The list on this class feeds the back sprite, and the base list feeds the front sprite.
        Product_Handler.instance.BBreadBackSp = BbreadFrontSPs[Preferences.bBraedupdate];

        Product_Handler.instance.BBreadFrontSp = UpgardeSentSps[Preferences.bBraedupdate];

        base.LoadImages();
    }
}
