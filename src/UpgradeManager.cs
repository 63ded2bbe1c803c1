/*
 * Owns the kitchen and ingredient upgrade rows and the purchase flow between them, the saved
 * balances in Preferences and the shop panel. Start refreshes every row, opens the shop once if
 * Preferences.shopOpen asks for it, and shows the remove-ads button only while Remove_Ads is 0.
 * ItemUpgraded either charges for an upgrade and redraws everything, or opens the shop when funds
 * fall short; the reward methods add currency and then close the shop.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;

using UnityEngine;

public class UpgradeManager : MonoBehaviour
{
    public UpdateUIManager updateUIManager;
    public List<Upgrade> upgradesKitchen;
    public List<Upgrade> upgradesIngredients;

    public GameObject shopPannel;
    public GameObject removeAdsBt;



    public void Start()
    {
        KitchenUpgrades();
        IngredientUpgrades();
        if (Preferences.shopOpen)
        {
            OpenShop();
            // The flag is cleared after use so the shop is not opened again on the next load.
            Preferences.shopOpen = false;
        }

        if (Preferences.Remove_Ads == 0)
        {
            removeAdsBt.SetActive(true);
        }
        else
        {
            removeAdsBt.SetActive(false);
        }
    }

    public void ItemUpgraded(Upgrade upgradeScript)
    {
        // Both balances must cover the price; with 1000 coins and 0 gems, an item costing 800
        // coins and 1 gem opens the shop instead and charges nothing.
        if (Preferences.totalCoins >= upgradeScript.coinPrice && Preferences.totalGems >= upgradeScript.gemPrice)
        {
            Preferences.totalCoins = Preferences.totalCoins - upgradeScript.coinPrice;
            Preferences.totalGems = Preferences.totalGems - upgradeScript.gemPrice;
            Preferences.subXP = Preferences.subXP + upgradeScript.xpIncrease;
            // Runs after the balances are reduced and before the rows are redrawn, so the redraw
            // sees its changes.
            upgradeScript.UpgradeItems();
            updateUIManager.MainCoinsShow();
            updateUIManager.MainGemsShow();
            updateUIManager.SubXpShow();
            // Both lists are rebuilt so every row's prices and states reflect the new balances,
            // not only the row that was bought.
            KitchenUpgrades();
            IngredientUpgrades();
        }
        else
        {
            OpenShop();
        }
        // The click sound plays on both paths and relies on an active scene object named Click
        // with an AudioSource.
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }

    public void OpenShop()
    {
        shopPannel.SetActive(true);
    }

    public void CloseShop()
    {
        shopPannel.SetActive(false);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }

    public void KitchenUpgrades()
    {
        for (int i = 0; i < upgradesKitchen.Count; i++)
        {
            upgradesKitchen[i].MyAwake();
            upgradesKitchen[i].MyStart();
            upgradesKitchen[i].UpdateStatus();

        }
    }

    public void IngredientUpgrades()
    {
        for (int i = 0; i < upgradesIngredients.Count; i++)
        {
            upgradesIngredients[i].MyAwake();
            upgradesIngredients[i].MyStart();
            upgradesIngredients[i].UpdateStatus();
            // Only ingredient rows also load images; kitchen rows skip this step.
            upgradesIngredients[i].LoadImages();
        }
    }

    public void CoinsReward(int coins)
    {
        Preferences.totalCoins = Preferences.totalCoins + coins;
        updateUIManager.MainCoinsShow();
        // Closing the shop also plays the click sound.
        CloseShop();
    }

    public void GemsReward(int gems)
    {
        Preferences.totalGems = Preferences.totalGems + gems;
        updateUIManager.MainGemsShow();
        CloseShop();
    }
}
