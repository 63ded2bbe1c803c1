/*
 * Price upgrade for a product whose state is Preferences.t2SteakSaladLock, t2SteakSaladupdate and
 * t2SteakSaladprice. UpdateStatus shows the lock text ("Unlock at level 43"), a tier's target
 * price with its XP and costs, or the maxed view. UpgradeItems stores the target as the live price
 * and advances the tier. LoadImages picks the sprite for the current tier into
 * Product_Handler.instance.t2SteakSaladSp.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2SteakSaladUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // Shows the stored price against the tier target, e.g. "8 to 11 price" after the first
        // upgrade.
        advantageTxt.GetComponent<Text>().text = Preferences.t2SteakSaladprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2SteakSaladLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 43";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2SteakSaladLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2SteakSaladupdate == 0)
            {
                // Tier 0 targets 8 for 750 coins and 12 gems. Tier 1 targets 11 for 1350 coins and
                // 22 gems.
                xpIncrease = 7;
                advantage   = 8; 
                coinPrice = 750; 
                gemPrice  = 12;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2SteakSaladupdate == 1)
            {
                xpIncrease = 12;
                advantage   = 11;  
                coinPrice = 1350;
                gemPrice  = 22;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Reached once the counter is 2 or more, hiding the button for good.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2SteakSaladupdate++;
        // This must run before UpdateStatus replaces advantage. From tier 0 it stores 8, after
        // which advantage becomes 11.
        Preferences.t2SteakSaladprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // UpgardeSentSps is indexed by the tier counter, 0 to 2, so it needs at least that many
        // sprites.
        Product_Handler.instance.t2SteakSaladSp = UpgardeSentSps[Preferences.t2SteakSaladupdate];
        base.LoadImages();
    }
}
