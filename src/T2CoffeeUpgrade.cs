/// <summary>
/// Shows the card from t2CoffeeLock and t2Coffeeupdate. A lock of 0 shows the level-10 notice. When
/// unlocked, the counter selects tier 0 or 1 with its xp, advantage, coin price and gem price, and
/// a counter of 2 or more hides the buy button. UpgradeItems steps the counter, saves the bought
/// advantage as t2Coffeeprice and reloads the card. LoadImages turns the counter into an index into
/// UpgardeSentSps for Product_Handler.
/// </summary>
public class T2CoffeeUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2Coffeeprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2CoffeeLock == 0) //Coffee
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 10";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2CoffeeLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2Coffeeupdate == 0)
            {
                xpIncrease = 10;
                advantage = 12;
                coinPrice = 1250;
                gemPrice = 20;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Coffeeupdate == 1)
            {
                xpIncrease = 20;
                advantage = 16;
                coinPrice = 2250;
                gemPrice = 32;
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
        Preferences.t2Coffeeupdate++;
        // This is stored before UpdateStatus moves advantage to the next tier, so after tier 0 the
        // label reads "12 to 16 price".
        Preferences.t2Coffeeprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2CoffeeSp = UpgardeSentSps[Preferences.t2Coffeeupdate];
        base.LoadImages();
    }

}
