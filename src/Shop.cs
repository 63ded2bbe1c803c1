/*
 * Sells coin, gem, combo, multiplier and ad-removal products. Each button method hands a product
 * ID and this object to IAP_Manager, and PurchaseSuccessful later receives the ID back and grants
 * the matching reward through UpgradeManager. The same static strings are used both to start a
 * purchase and to recognise it, so editing an ID here changes both sides. Coin and gem packs grant
 * fixed amounts, while the three multiplier products grant amounts computed from the current
 * balances.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;


/// <summary>
/// Implementing Zalvilin_InAPP lets this object be passed to IAP_Manager as the receiver of
/// purchase results.
/// </summary>
public class Shop : MonoBehaviour, Zalvilin_InAPP

{
    [Header("Managers")]
    public UpgradeManager upgradeManager;

    /// <summary>
    /// Store product IDs. PurchaseSuccessful compares the received sku against these by exact,
    /// case-sensitive string equality.
    /// </summary>
    public static string add_500_coins = "com.prilevel.chef.tycoon.fast.food.coins500";
    public static string add_1000_coins = "com.prilevel.chef.tycoon.fast.food.coins1000";
    public static string add_1500_coins = "com.prilevel.chef.tycoon.fast.food.coins1500";
    public static string add_2000_coins = "com.prilevel.chef.tycoon.fast.food.coins2000";
    public static string add_2500_coins = "com.prilevel.chef.tycoon.fast.food.coins2500";
    public static string add_10_gems = "com.prilevel.chef.tycoon.fast.food.gems10";
    public static string add_35_gems = "com.prilevel.chef.tycoon.fast.food.gems35";
    public static string add_60_gems = "com.prilevel.chef.tycoon.fast.food.gems60";
    public static string add_100_gems = "com.prilevel.chef.tycoon.fast.food.gems100";
    public static string add_150_gems = "com.prilevel.chef.tycoon.fast.food.gems150";
    public static string add_30_gems_250_coins = "com.prilevel.chef.tycoon.fast.food.gems30coins250";
    public static string add_80_gems_500_coins = "com.prilevel.chef.tycoon.fast.food.gems80coins500";
    public static string add_100_gems_1000_coins = "com.prilevel.chef.tycoon.fast.food.gems100coins1000";
    public static string add_150_gems_1500_coins = "com.prilevel.chef.tycoon.fast.food.gems150coins1500";
    public static string add_200_gems_2000_coins = "com.prilevel.chef.tycoon.fast.food.gems200coins2000";
    public static string add_Sps_2gemscoins = "com.prilevel.chef.tycoon.fast.food.sps2times";
    public static string add_Sps_3gemscoins = "com.prilevel.chef.tycoon.fast.food.sps3times";
    public static string add_Sps_4gemscoins = "com.prilevel.chef.tycoon.fast.food.sps4times";
    public static string remove_Ads = "com.prilevel.chef.tycoon.fast.food.removeads";



    /// <summary>
    /// Every Buy method only starts a purchase; nothing is granted until PurchaseSuccessful is
    /// called.
    /// </summary>
    public void BuyCoins500()
    {
        IAP_Manager.PurchaseItem(add_500_coins, this);
    }
    public void BuyCoins1000()
    {
        IAP_Manager.PurchaseItem(add_1000_coins, this);
    }
    public void BuyCoins1500()
    {
        IAP_Manager.PurchaseItem(add_1500_coins, this);
    }
    public void BuyCoins2000()
    {
        IAP_Manager.PurchaseItem(add_2000_coins, this);
    }
    public void BuyCoins2500()
    {
        IAP_Manager.PurchaseItem(add_2500_coins, this);
    }




    public void BuyGems10()
    {
        IAP_Manager.PurchaseItem(add_10_gems, this);
    }
    public void BuyGems35()
    {
        IAP_Manager.PurchaseItem(add_35_gems, this);
    }
    public void BuyGems60()
    {
        IAP_Manager.PurchaseItem(add_60_gems, this);
    }
    public void BuyGems100()
    {
        IAP_Manager.PurchaseItem(add_100_gems, this);
    }
    public void BuyGems150()
    {
        IAP_Manager.PurchaseItem(add_150_gems, this);
    }



    public void Buy30Gems250Coins()
    {
        IAP_Manager.PurchaseItem(add_30_gems_250_coins, this);
    }
    public void Buy80Gems500Coins()
    {
        IAP_Manager.PurchaseItem(add_80_gems_500_coins, this);
    }
    public void Buy100Gems1000Coins()
    {
        IAP_Manager.PurchaseItem(add_100_gems_1000_coins, this);
    }
    public void Buy150Gems1500Coins()
    {
        IAP_Manager.PurchaseItem(add_150_gems_1500_coins, this);
    }
    public void Buy200Gems2000Coins()
    {
        IAP_Manager.PurchaseItem(add_200_gems_2000_coins, this);
    }
    public void BuySps2times()
    {
        IAP_Manager.PurchaseItem(add_Sps_2gemscoins, this);
    }
    public void BuySps3times()
    {
        IAP_Manager.PurchaseItem(add_Sps_3gemscoins, this);
    }
    public void BuySps4times()
    {
        IAP_Manager.PurchaseItem(add_Sps_4gemscoins, this);
    }



    public void BuyRemoveAds()
    {
        IAP_Manager.PurchaseItem(remove_Ads, this);
    }





    /// <summary>
    /// The first matching branch grants its reward, and an sku matching no ID grants nothing.
    /// Example: the 30-gem, 250-coin combo calls GemsReward(30) and then CoinsReward(250).
    /// </summary>
    public void PurchaseSuccessful(string sku)
    {
        if (sku.Equals(add_500_coins))
        {
            upgradeManager.CoinsReward(500);
        }
        else if (sku.Equals(add_1000_coins))
        {
            upgradeManager.CoinsReward(1000);
        }
        else if (sku.Equals(add_1500_coins))
        {
            upgradeManager.CoinsReward(1500);
        }
        else if (sku.Equals(add_2000_coins))
        {
            upgradeManager.CoinsReward(2000);

        }
        else if (sku.Equals(add_2500_coins))
        {
            upgradeManager.CoinsReward(2500);
        }


        else if (sku.Equals(add_10_gems))
        {
            upgradeManager.GemsReward(10);
        }
        else if (sku.Equals(add_35_gems))
        {
            upgradeManager.GemsReward(35);
        }
        else if (sku.Equals(add_60_gems))
        {
            upgradeManager.GemsReward(60);

        }
        else if (sku.Equals(add_100_gems))
        {
            upgradeManager.GemsReward(100);
        }
        else if (sku.Equals(add_150_gems))
        {
            upgradeManager.GemsReward(150);
        }

        else if (sku.Equals(remove_Ads))
        {
            // Stored in Preferences so the choice outlasts this object. The remove-ads button is
            // hidden at once.
            Preferences.Remove_Ads = 1;
            upgradeManager.removeAdsBt.SetActive(false);

        }
        else if (sku.Equals(add_30_gems_250_coins))
        {
            upgradeManager.GemsReward(30);
            upgradeManager.CoinsReward(250);
        }
        else if (sku.Equals(add_80_gems_500_coins))
        {
            upgradeManager.GemsReward(80);
            upgradeManager.CoinsReward(500);

        }
        else if (sku.Equals(add_100_gems_1000_coins))
        {
            upgradeManager.GemsReward(100);
            upgradeManager.CoinsReward(1000);

        }
        else if (sku.Equals(add_150_gems_1500_coins))
        {
            upgradeManager.GemsReward(150);
            upgradeManager.CoinsReward(1500);
        }
        else if (sku.Equals(add_200_gems_2000_coins))
        {
            upgradeManager.GemsReward(200);
            upgradeManager.CoinsReward(2000);
        }
        else if (sku.Equals(add_Sps_2gemscoins))
        {
            // The multiplier products pass a multiple of the current balance rather than a fixed
            // amount. With 400 coins, the 2x, 3x and 4x products pass 400, 800 and 1200 to
            // CoinsReward, one less than the multiplier in each product name.
            upgradeManager.GemsReward(Preferences.totalGems);
            upgradeManager.CoinsReward(Preferences.totalCoins);
        }
        else if (sku.Equals(add_Sps_3gemscoins))
        {
            upgradeManager.GemsReward(Preferences.totalGems * 2);
            upgradeManager.CoinsReward(Preferences.totalCoins * 2);
        }
        else if (sku.Equals(add_Sps_4gemscoins))
        {
            upgradeManager.GemsReward(Preferences.totalGems * 3);
            upgradeManager.CoinsReward(Preferences.totalCoins * 3);
        }


    }

    /// <summary>
    /// A failed purchase grants nothing and shows nothing here.
    /// </summary>
    public void PurchaseFailed(string sku)
    {
    }

}
