/*
 * Price upgrade for a product stored in Preferences.t2OJuiceprice, gated by
 * Preferences.t2OJuiceLock ("Unlock at level 30") and tiered by Preferences.t2OJuiceupdate.
 * UpdateStatus sets the target price, XP and the coin and gem costs per tier. UpgradeItems saves
 * the target as the new price, then advances. LoadImages sets Product_Handler.instance.t2OJuiceSp
 * from the sprite array by tier.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2OJuiceUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // With a price of 12 and tier 1 loaded, this reads "12 to 16 price".
        advantageTxt.GetComponent<Text>().text = Preferences.t2OJuiceprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2OJuiceLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 30";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2OJuiceLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2OJuiceupdate == 0)
            {
                xpIncrease = 10;
                advantage   = 12; 
                coinPrice = 1300; 
                gemPrice  = 20;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2OJuiceupdate == 1)
            {
                xpIncrease = 20;
                advantage   = 16;  
                coinPrice = 2700;
                gemPrice  = 28;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // Any counter of 2 or more means both tiers are done, so the button is hidden.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2OJuiceupdate++;
        // The write must precede UpdateStatus, which replaces advantage with the next target. From
        // tier 0 this stores 12, and UpdateStatus then loads 16.
        Preferences.t2OJuiceprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // UpgardeSentSps is indexed by the tier counter, which reaches 2 after both upgrades, so
        // it needs an element at index 2.
        Product_Handler.instance.t2OJuiceSp = UpgardeSentSps[Preferences.t2OJuiceupdate];
        base.LoadImages();
    }
}
