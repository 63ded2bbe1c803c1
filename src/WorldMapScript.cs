/*
 * Runs the world map screen and gates the second table behind a purchase. Start applies the lock
 * visuals from the saved XP and unlock state, then shows a banner ad unless ads were removed.
 * t2UnlockClick spends coins and gems and records the unlock in Preferences; PlayClickTable2 then
 * loads that table's scene, or opens the lock panel while it is still locked. Opening and closing
 * feedback hides and restores the banner.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class WorldMapScript : MonoBehaviour
{
    [Header("Levels Manager")]
    public UpdateUIManager updateUIManager;
    public GameObject feedbackObj;


    [Header("Table2 Script Attach")]
    public GameObject t2LockPannel;
    /// <summary>
    /// In each of these sprite lists, index 0 is the unmet or locked look and index 1 the met or
    /// unlocked look.
    /// </summary>
    public List<Sprite> t2BtSps;
    public List<Sprite> t2BtLockSps;
    public List<Sprite> t2BtLockPSps;
    public List<GameObject> tableBts;


    // Start is called before the first frame update
    void Start()
    {
        worldMapLocks();
        if (Preferences.Remove_Ads == 0)
        {
            ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.BottomRight);
            Debug.Log("BannerShow");
        }
    }

    // Update is called once per frame
    void Update()
    {
        

    }

 

    void worldMapLocks()
    {
       
        // With 5 or more XP, the button overlay and the panel switch to their index 1 sprites and
        // the panel's first inner child is hidden; with 4 XP, the index 0 sprites are used and
        // that child is shown.
        if (Preferences.totalXP >= 5)
        {
            tableBts[0].transform.GetChild(0).GetComponent<Image>().sprite = t2BtLockSps[1];
            t2LockPannel.transform.GetChild(0).transform.GetChild(1).GetComponent<Image>().sprite = t2BtLockPSps[1];
            t2LockPannel.transform.GetChild(0).transform.GetChild(0).gameObject.SetActive(false);
        }
        else
        {
            tableBts[0].transform.GetChild(0).GetComponent<Image>().sprite = t2BtLockSps[0];
            t2LockPannel.transform.GetChild(0).transform.GetChild(1).GetComponent<Image>().sprite = t2BtLockPSps[0];
            t2LockPannel.transform.GetChild(0).transform.GetChild(0).gameObject.SetActive(true);
        }


        // Runs after the XP check, so once the table is unlocked the overlay child is hidden
        // whatever the XP state.
        if (Preferences.t2lock >= 1)
        {
            tableBts[0].GetComponent<Image>().sprite = t2BtSps[1];
            tableBts[0].transform.GetChild(0).gameObject.SetActive(false);
        }
        else
        {
            tableBts[0].GetComponent<Image>().sprite = t2BtSps[0];
        }

    }

  

    public void t2UnlockClick()
    {
        // All three must hold; for example, 6 XP, 5000 coins and 10 gems passes and leaves 0 coins
        // and 0 gems, while XP is not spent. If any check fails, nothing happens.
        if (Preferences.totalXP >= 5 && Preferences.totalCoins >= 5000 && Preferences.totalGems >= 10)
        {
            Preferences.t2lock = 1;
            t2LockPannel.SetActive(false);
            tableBts[0].GetComponent<Image>().sprite = t2BtSps[1];

            Preferences.totalCoins = Preferences.totalCoins - 5000;
            Preferences.totalGems = Preferences.totalGems - 10;
            updateUIManager.MainCoinsShow();
            updateUIManager.MainGemsShow();
        }
    }

    public void closeT2Lock()
    {
        t2LockPannel.SetActive(false);
    }


    public void PlayClickTable1()
    {
        // Scenes are loaded by build index here, so reordering the scene list changes which scene
        // opens.
        SceneManager.LoadScene(2);
    }

    public void PlayClickTable2()
    {

        if (Preferences.t2lock >= 1)
        {
            SceneManager.LoadScene(6);
        }
        else
        {
            // While locked, the purchase panel opens instead of the scene.
            t2LockPannel.SetActive(true);
        }
    }

    public void WorldHomeClick()
    {
        SceneManager.LoadScene("MainScene");
    }

    public void FeedBackOn()
    {
        feedbackObj.SetActive(true);
        // The banner is hidden while feedback is open and shown again when it closes.
        ElneRexAds.Hide_Banner();
    }

    public void FeedBackOff()
    {
        feedbackObj.SetActive(false);
        // Uses the same Remove_Ads check as Start, so the banner only comes back when ads are
        // still enabled.
        if (Preferences.Remove_Ads == 0)
        {
            ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.BottomRight);
        }
    }

}
