/// <summary>
/// Upgrade card for the salad. It stays locked until level 11, then offers two coin upgrades before
/// it is maxed out.
/// </summary>
public class SaladUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        // Prints the saved price and then this tier's price. Once tier 0 is bought, saladprice
        // holds 4 and tier 1 sets advantage to 5, so the text reads "4 to 5 price".
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.saladprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        // Only lock values 0 and 1 are handled. Any other value leaves the card as
        // base.UpdateStatus left it. The level in the message is display text only, since this
        // branch reads just the flag.
        if (Preferences.saladLock == 0) //Salade
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 11";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.saladLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.saladupdate == 0)
            {
                xpIncrease = 7;
                advantage = 4;
                coinPrice = 400;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.saladupdate == 1)
            {
                xpIncrease = 12;
                advantage = 5;
                coinPrice = 500;
                upgradeNumber = 1;
                statusShow();
            }
            else
            {
                // A counter of 2 or more means both tiers are bought, so no prices are loaded and
                // the buy button is hidden.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }
    public override void UpgradeItems()
    {
        // The price is saved before UpdateStatus, because that call loads the next tier and
        // overwrites advantage. In the other order, buying tier 0 would store 5 instead of 4.
        // base.UpgradeItems then runs with the next tier's values already in place.
        Preferences.saladupdate++;
        Preferences.saladprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        // The purchase count is used as the array index, so UpgardeSentSps needs entries 0, 1 and
        // 2.
        Product_Handler.instance.SaladSp = UpgardeSentSps[Preferences.saladupdate];
        base.LoadImages();
    }

}
