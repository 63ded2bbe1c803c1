/*
 * Price upgrade for a product held in Preferences.t2Waterprice, gated by t2WaterLock ("Unlock at
 * level 10") and tiered by t2Waterupdate. UpdateStatus assigns the target price, XP and coin and
 * gem costs per tier, or the maxed view at 2 and above. UpgradeItems commits the target then
 * advances. LoadImages sets Product_Handler.instance.t2WaterSp from the sprite for the current
 * tier.
 */
using UnityEngine;
using UnityEngine.UI;

public class T2WaterUpgrade : Upgrade
{
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // After the first upgrade this reads "5 to 7 price".
        advantageTxt.GetComponent<Text>().text = Preferences.t2Waterprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2WaterLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 10";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2WaterLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.t2Waterupdate == 0)
            {
                xpIncrease = 10;
                advantage   = 5; 
                // Tier 0 costs 1000 coins and 10 gems. Tier 1 costs 2000 and 18.
                coinPrice = 1000; 
                gemPrice  = 10;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Waterupdate == 1)
            {
                xpIncrease = 20;
                advantage   = 7;  
                coinPrice = 2000;
                gemPrice  = 18;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // The counter has reached 2 or more, so the button and status are hidden.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.t2Waterupdate++;
        // Saving before UpdateStatus keeps the bought target. From tier 0 the price becomes 5
        // before advantage is reloaded as 7.
        Preferences.t2Waterprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The tier counter is the sprite index, so UpgardeSentSps needs an entry for each count
        // from 0 to 2.
        Product_Handler.instance.t2WaterSp = UpgardeSentSps[Preferences.t2Waterupdate];
        base.LoadImages();
    }
}
