/// <summary>
/// Keeps the card in step with the saved t2BBQSaladLock flag and t2BBQSaladupdate counter. A lock
/// of 0 shows the level-55 notice. A lock of 1 shows tier 0 or 1 with its xp, advantage, coin price
/// and gem price, while a count of 2 or more hides the buy button. UpgradeItems advances the
/// counter and stores the bought advantage as t2BBQSaladprice before reloading the card. LoadImages
/// uses the counter as an index to choose the sprite sent to Product_Handler.
/// </summary>
public class T2BBQSaladUpgrade : Upgrade {

    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<UnityEngine.UI.Text>().text = upgradeItemName;
    }
    public override void statusShow()
    {
        base.statusShow();
        advantageTxt.GetComponent<UnityEngine.UI.Text>().text = Preferences.t2BBQSaladprice + " to " + advantage+" price";
    }
    public override void UpdateStatus()
    {
        base.UpdateStatus();
        if (Preferences.t2BBQSaladLock == 0) //BBQ Salade
        {
            lockText.GetComponent<UnityEngine.UI.Text>().text = "Unlock at level 55";
            islocked = true;
            statusHide();
            lockShow();
        }
        else if (Preferences.t2BBQSaladLock == 1)
        {
            islocked = false;
            lockHide();
            if (Preferences.t2BBQSaladupdate == 0)
            {
                xpIncrease = 7;
                advantage = 8;
                coinPrice = 850;
                gemPrice = 12;
                upgradeNumber = 0;
                statusShow();
            }
            else if (Preferences.t2BBQSaladupdate == 1)
            {
                xpIncrease = 12;
                advantage = 11;
                coinPrice = 1500;
                gemPrice = 23;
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
        Preferences.t2BBQSaladupdate++;
        // This must come before UpdateStatus, which switches advantage to the next tier. Buying
        // tier 0 therefore saves 8, not 11.
        Preferences.t2BBQSaladprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }
    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }
    public override void LoadImages()
    {
        Product_Handler.instance.t2BBQSaladSp = UpgardeSentSps[Preferences.t2BBQSaladupdate];
        base.LoadImages();
    }

}
