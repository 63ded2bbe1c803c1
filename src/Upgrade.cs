/*
 * Base component for one row in an upgrade panel, whose UI pieces are found by their position
 * among the row's children. UpgradeManager calls MyAwake, then MyStart, then UpdateStatus on each
 * row, so the child references are bound before any show or hide method reads them. UpdateStatus,
 * UpgradeItems, clickUpgradeButton and LoadImages are empty here, so any per-item behaviour comes
 * from overrides. statusShow and statusHide fill or blank the price and stat labels, and lockShow
 * and lockHide switch between the lock panel and the upgrade button.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Upgrade : MonoBehaviour
{
    public UpgradeManager upgradeManager;
    public string upgradeItemName;
    public bool islocked;

    /// <summary>
    /// Each of the next four values is shown by statusShow, which hides its label whenever the
    /// value is zero or below.
    /// </summary>
    public int coinPrice;
    public int gemPrice;
    public int upgradeNumber;
    public int quantity;
    public int advantage;

    public int xpIncrease;
    public GameObject updateBt;
    public GameObject upgradeItemImage;
    public GameObject upgradeItemTxt;
    public GameObject coinPriceTxt;
    public GameObject gemPriceTxt;
    public GameObject quantityTxt;
    public GameObject advantageTxt;
    public GameObject xpIncreaseTxt;

    public GameObject lockText;

    /// <summary>
    /// Indexed by upgradeNumber in statusShow and statusHide, so the list must hold more than
    /// upgradeNumber sprites or both methods throw ArgumentOutOfRangeException.
    /// </summary>
    public List<Sprite> UpgardeSps;
    public List<Sprite> UpgardeSentSps;

    virtual public void MyStart() {}
    /// <summary>
    /// Binds every reference by sibling index, so reordering the row's children rebinds them
    /// without error; this also overwrites anything assigned in the Inspector, and it runs again on
    /// every manager refresh.
    /// </summary>
    public void MyAwake()
    {
        updateBt = transform.GetChild(7).gameObject;
        upgradeItemImage = transform.GetChild(0).gameObject;
        upgradeItemTxt = transform.GetChild(1).gameObject;
        coinPriceTxt = transform.GetChild(5).gameObject;
        gemPriceTxt = transform.GetChild(6).gameObject;
        quantityTxt = transform.GetChild(3).gameObject;
        advantageTxt = transform.GetChild(4).gameObject;
        xpIncreaseTxt = transform.GetChild(2).transform.GetChild(0).gameObject;
        lockText =  transform.GetChild(8).transform.GetChild(1).gameObject;
    }

    virtual public void UpdateStatus()
    {

    }

    virtual public void UpgradeItems()
    {

    }

    virtual public void clickUpgradeButton()
    {

    }

    virtual public void LoadImages()
    {

    }
   

    virtual public void statusShow()
    {
        // The XP label sits under child 2, so its parent is what must be activated for it to show.
        xpIncreaseTxt.transform.parent.gameObject.SetActive(true);
        // For example, an xpIncrease of 3 reads " +3".
        xpIncreaseTxt.GetComponent<Text>().text = " +" + xpIncrease;
        quantityTxt.GetComponent<Text>().text = string.Empty + quantity;
        advantageTxt.GetComponent<Text>().text = string.Empty + advantage;
        coinPriceTxt.GetComponent<Text>().text = string.Empty + coinPrice;
        gemPriceTxt.GetComponent<Text>().text = string.Empty + gemPrice;
        upgradeItemImage.GetComponent<Image>().sprite = UpgardeSps[upgradeNumber];
        // Each label is shown only for a positive value, so an item with coinPrice 500 and
        // gemPrice 0 shows the coin price and hides the gem price.
        if (coinPrice > 0)
        {
            coinPriceTxt.SetActive(true);
        }
        else
        {
            coinPriceTxt.SetActive(false);
        }

        if (gemPrice > 0)
        {
            gemPriceTxt.SetActive(true);
        }
        else
        {
            gemPriceTxt.SetActive(false);
        }


        if (quantity > 0)
        {
            quantityTxt.SetActive(true);
        }
        else
        {
            quantityTxt.SetActive(false);
        }

        if (advantage > 0)
        {
            advantageTxt.SetActive(true);
        }
        else
        {
            advantageTxt.SetActive(false);
        }
    }

    virtual public void statusHide()
    {
        xpIncreaseTxt.transform.parent.gameObject.SetActive(false);
        coinPriceTxt.SetActive(false);
        gemPriceTxt.SetActive(false);
        quantityTxt.SetActive(false);
        advantageTxt.SetActive(false);
        // The item image is still refreshed while the stats are hidden, so it keeps matching
        // upgradeNumber.
        upgradeItemImage.GetComponent<Image>().sprite = UpgardeSps[upgradeNumber];
    }

    /// <summary>
    /// The lock panel is the parent of lockText; lockHide reverses exactly these three changes.
    /// </summary>
    public void lockShow()
    {
        lockText.transform.parent.gameObject.SetActive(true);
        updateBt.SetActive(false);
        upgradeItemImage.SetActive(false);

    }

    public void lockHide()
    {
        lockText.transform.parent.gameObject.SetActive(false);
        updateBt.SetActive(true);
        upgradeItemImage.SetActive(true);

    }

}
