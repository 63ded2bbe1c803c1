/// <summary>
/// Builds the card from t2BBQLock and t2BBQupdate. A lock of 0 shows the level-4 notice. An
/// unlocked card loads tier 0 or 1 with its xp, advantage, coin price and gem price, and hides the
/// buy button after both tiers are bought. UpgradeItems moves the counter on, keeps the bought
/// advantage as t2BBQprice and reloads the card. LoadImages indexes UpgardeSentSps with the same
/// counter to pick the sprite for Product_Handler.
/// </summary>
public class T2BBQUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2BBQprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2BBQLock == 0) //BBQ
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 4";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2BBQLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2BBQupdate == 0)
            {
                xpIncrease = 15;
                advantage = 11;
                coinPrice = 1300;
                gemPrice = 15;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2BBQupdate == 1)
            {
                xpIncrease = 17;
                advantage = 15;
                coinPrice = 2450;
                gemPrice = 28;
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
        Preferences.t2BBQupdate++;
        // This comes before UpdateStatus loads the next tier's advantage, so buying tier 0 stores
        // 11, not 15.
        Preferences.t2BBQprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2BBQSp = UpgardeSentSps[Preferences.t2BBQupdate];
        base.LoadImages();
    }

}
