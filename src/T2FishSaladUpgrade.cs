/// <summary>
/// Drives the card from t2FishSaladLock and t2FishSaladupdate. A lock of 0 shows the level-48
/// notice. A lock of 1 shows tier 0 or 1 with its xp, advantage, coin price and gem price, or hides
/// the buy button once the count reaches 2. UpgradeItems bumps the count, saves the bought
/// advantage as t2FishSaladprice and reloads the card. LoadImages maps the count to a sprite for
/// Product_Handler.
/// </summary>
public class T2FishSaladUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2FishSaladprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2FishSaladLock == 0) //Fish Salade
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 48";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2FishSaladLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2FishSaladupdate == 0)
            {
                xpIncrease = 7;
                advantage = 8;
                coinPrice = 900;
                gemPrice = 12;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2FishSaladupdate == 1)
            {
                xpIncrease = 12;
                advantage = 11;
                coinPrice = 1500;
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
        Preferences.t2FishSaladupdate++;
        // This must precede UpdateStatus, which overwrites advantage. Buying tier 0 stores 8, and
        // the label then reads "8 to 11 price".
        Preferences.t2FishSaladprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2FishSaladSp = UpgardeSentSps[Preferences.t2FishSaladupdate];
        base.LoadImages();
    }

}
