/*
 * Keeps one product's upgrade panel in step with Preferences. A lock flag chooses between the lock
 * overlay and the tier display, and a saved counter picks one of two priced tiers or the maxed
 * state. A button press only passes this object to upgradeManager; UpgradeItems then records the
 * price, advances the counter, refreshes the panel and calls the base version.
 */
using UnityEngine;
using UnityEngine.UI;

public class BPattyUpgrade : Upgrade {
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<Text>().text = Preferences.bpattyprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // While locked, the status area is hidden and only the unlock hint shows; a lock value
        // other than 0 or 1 changes nothing after the base call.
        if (Preferences.bPattyLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 10";
            islocked = true;
            statusHide();
            lockShow();

        }
        else if (Preferences.bPattyLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.bPattyupdate == 0)
            {
                xpIncrease = 10;
                advantage = 8;
                coinPrice = 700;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.bPattyupdate == 1)
            {
                xpIncrease = 20;
                advantage = 11;
                coinPrice = 900;

                upgradeNumber = 1;

                statusShow();
            }
            else
            {
                // Past the last tier there is nothing left to buy, so the button and the status
                // area are both hidden.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.bPattyupdate++;
        // Saved before UpdateStatus runs, so from counter 0 the price becomes 8 and the panel
        // moves on to offer 11 for 900 coins.
        Preferences.bpattyprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The counter indexes UpgardeSentSps directly, so after both upgrades it reads index 2.
        Product_Handler.instance.BPattySp = UpgardeSentSps[Preferences.bPattyupdate];

        base.LoadImages();
    }
}
