/// <summary>
/// Keeps the card in step with t2FriesLock and t2Friesupdate. A lock of 0 shows the level-35
/// notice. An unlocked card loads tier 0 or 1 with its xp, advantage, coin price and gem price, and
/// a count of 2 or more hides the buy button. UpgradeItems advances the count, saves the bought
/// advantage as t2Friesprice and reloads the card. LoadImages indexes UpgardeSentSps by the same
/// count for Product_Handler.
/// </summary>
public class T2FriesUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2Friesprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2FriesLock == 0) //Fries
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 35";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2FriesLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2Friesupdate == 0)
            {
                xpIncrease = 10;
                advantage = 5;
                coinPrice = 1300;
                gemPrice = 12;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2Friesupdate == 1)
            {
                xpIncrease = 20;
                advantage = 7;
                coinPrice = 2200;
                gemPrice = 22;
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
        Preferences.t2Friesupdate++;
        // This is saved before UpdateStatus switches advantage to tier 1's 7, so buying tier 0
        // stores 5.
        Preferences.t2Friesprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2FriesSp = UpgardeSentSps[Preferences.t2Friesupdate];
        base.LoadImages();
    }

}
