/*
 * Maps the saved lock flag and upgrade counter onto the panel's visible state and tier values,
 * commits purchases back to Preferences, and hands the matching sprite to Product_Handler.
 * UpdateStatus is the single place that turns the saved counter into xpIncrease, advantage and
 * coinPrice. UpgradeItems and the button both depend on those fields being current.
 */
using UnityEngine;
using UnityEngine.UI;

public class CakeUpgrade : Upgrade {
    public override void MyStart()
    {
        base.MyStart();
        upgradeItemTxt.GetComponent<Text>().text = upgradeItemName;
    }

    public override void statusShow()
    {
        base.statusShow();
        // After one upgrade cakeprice is 7 and advantage is 9, giving "7 to 9 price".
        advantageTxt.GetComponent<Text>().text = Preferences.cakeprice + " to " + advantage + " price";
    }

    public override void UpdateStatus()
    {
        base.UpdateStatus();

        // This panel stays locked until level 20, and a lock value outside 0 and 1 leaves the
        // panel untouched.
        if (Preferences.cakeLock == 0)
        {
            lockText.GetComponent<Text>().text = "Unlock at level 20";
            islocked = true;
            statusHide();
            lockShow();

        }
        else if (Preferences.cakeLock == 1)
        {
            islocked = false;
            lockHide();

            if (Preferences.cakeupdate == 0)
            {
                xpIncrease = 10;
                advantage = 7;
                coinPrice = 400;

                upgradeNumber = 0;

                statusShow();
            }
            else if (Preferences.cakeupdate == 1)
            {
                xpIncrease = 20;
                advantage = 9;
                coinPrice = 500;

                upgradeNumber = 1;

                statusShow();
            }
            else
            {
                // Any counter of 2 or more is treated as fully upgraded.
                updateBt.SetActive(false);
                upgradeNumber = 2;
                statusHide();
            }
        }
    }

    public override void UpgradeItems()
    {
        Preferences.cakeupdate++;
        // Order matters: the price takes advantage before UpdateStatus replaces it with the next
        // tier's value.
        Preferences.cakeprice = advantage;
        UpdateStatus();
        base.UpgradeItems();
    }

    public override void clickUpgradeButton()
    {
        upgradeManager.ItemUpgraded(this);
    }

    public override void LoadImages()
    {
        // The cake tier sprite goes to the DessertsSp slot, indexed by the same counter, so the
        // list needs entries for 0 to 2.
        Product_Handler.instance.DessertsSp = UpgardeSentSps[Preferences.cakeupdate];

        base.LoadImages();
    }
}
