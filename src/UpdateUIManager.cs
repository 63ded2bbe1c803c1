/*
 * Drives a hub screen that prints coins, gems and XP from Preferences, turns sub-XP into whole XP
 * levels, offers a claim reward per level, switches tab panels and starts a level through the
 * loading scene. Start's order matters: SubXpShow may raise totalXP and set ClaimPref before
 * ClaimOpening reads that flag, and XpNextReward then shows the reward for the following level.
 * Low levels take reward amounts from Economy_Handler's XpCoinReward and XpGemReward tables, and
 * higher levels use a formula. The tab and panel handlers play an AudioSource on a scene object
 * named Click.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UpdateUIManager : MonoBehaviour
{
    public Text coinText, gemText, subxpText, mainxpText;
    public GameObject kitchenBt, ingredientBt, kitchenPannel, ingredientPannel;
    public Sprite clicked, unclicked;
    public GameObject UpgradesPannel;
    public GameObject claimPannel;
    public Text coinRewardTxt, gemRewardTxt;
    /// <summary>
    /// tableNumber is passed to Product_Handler.loadSprite, and sceneLoadNumber is handed to
    /// LoadingScene when a level starts.
    /// </summary>
    public int tableNumber;
    public int sceneLoadNumber;
    /// <summary>
    /// It is static so the chosen level survives the scene change made in LevelClick.
    /// </summary>
    public static int CurrentLevelNumber;
    public GameObject T2UnlockPopup;

    //Buiness Level
    public GameObject coinsBt, gemsBt, spsBt, coinsPannel, gemsPannel, spsPannel;

    // Start is called before the first frame update
    void Start()
    {
        MainCoinsShow();
        MainGemsShow();
        SubXpShow();
        ClaimOpening();
        XpNextReward();
        // The popup check runs only while t2lock is below 1.
        if (Preferences.t2lock < 1)
        {
            T2UnlockAnimPlay();
        }
    }

    void T2UnlockAnimPlay()
    {
        // The popup shows once: it needs at least 5 XP and an unset t2lockpopUp. It then sets
        // t2lockpopUp to 1, so later calls take the else branch and hide the popup.
        if (Preferences.totalXP >= 5 && Preferences.t2lockpopUp <= 0)
        {
            T2UnlockPopup.SetActive(true);
            T2UnlockPopup.GetComponent<Animator>().enabled=true;
            Preferences.t2lockpopUp = 1;
        }
        else
        {
            T2UnlockPopup.SetActive(false);
        }
    }

    public void XpNextReward()
    {
        // At totalXP t, the tables are read at index t, the reward for reaching level t + 1, so
        // they need at least 9 entries. Above 8, coins are t * 100 and gems a fixed 10; for
        // example, totalXP 12 shows 1200 and 10.
        if (Preferences.totalXP <= 8)
        {
            coinRewardTxt.text = Economy_Handler.instance.XpCoinReward[Preferences.totalXP] + string.Empty;
            gemRewardTxt.text = Economy_Handler.instance.XpGemReward[Preferences.totalXP] + string.Empty;
        }
        else
        {
            Debug.Log("In next Claim");
            coinRewardTxt.text = (Preferences.totalXP * 100) + string.Empty;
            gemRewardTxt.text = 10 + string.Empty;
        }
    }

    public void MainCoinsShow()
    {
        coinText.text = Preferences.totalCoins + string.Empty;
    }

    public void MainGemsShow()
    {
        gemText.text = Preferences.totalGems + string.Empty;
    }

    public void MainXpShow()
    {
        mainxpText.text = Preferences.totalXP + string.Empty;
    }

    public void SubXpShow()
    {
        // The text shows progress as current/threshold, for example 40/150.
        subxpText.text = Preferences.subXP + "/" + Preferences.subXP2;

        // At most one level is gained per call. subXP is reset to 0 rather than reduced, and the
        // threshold rises by 90, so 150/150 becomes 0/240 with totalXP one higher and a claim
        // pending.
        if (Preferences.subXP >= Preferences.subXP2)
        {
            Preferences.totalXP++;
            Preferences.subXP = 0;
            Preferences.subXP2 += 90;
            subxpText.text = Preferences.subXP + "/" + Preferences.subXP2;
            // A ClaimPref of 1 marks an unclaimed level-up; ClaimOpening and ClaimClick read it.
            Preferences.ClaimPref = 1;
        }
        MainXpShow();
        MainCoinsShow();
        MainGemsShow();
        XpNextReward();
    }

    public void ClaimOpening()
    {
        if (Preferences.ClaimPref == 1)
        {
            claimPannel.SetActive(true);
            // This branch uses index totalXP - 1, the level just reached, which matches what
            // XpNextReward showed one level earlier: reaching 9 reads index 8. Above 9, the
            // formula gives totalXP * 100 coins and 10 gems.
            if (Preferences.totalXP <= 9)
            {
                // Under claimPannel, child 0 holds two reward slots, child 0 for coins and child 1
                // for gems, each with a Text as its first child.
                claimPannel.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = Economy_Handler.instance.XpCoinReward[Preferences.totalXP - 1] + string.Empty;
                claimPannel.transform.GetChild(0).transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().text = Economy_Handler.instance.XpGemReward[Preferences.totalXP - 1] + string.Empty;
            }
            else
            {
                claimPannel.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = (Preferences.totalXP * 100) + string.Empty;
                claimPannel.transform.GetChild(0).transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().text = 10 + string.Empty;
            }
        }
        MainXpShow();
        MainCoinsShow();
        MainGemsShow();
    }

    public void ClaimClick()
    {
        // The flag guard makes TotalXpReward run once per level-up; further clicks only refresh
        // the next-reward text until SubXpShow sets the flag again.
        if (Preferences.ClaimPref == 1)
        {
            // The flag is cleared before TotalXpReward runs, and the totals are redrawn afterwards
            // so the new coins and gems show.
            Preferences.ClaimPref = 0;
            Economy_Handler.instance.TotalXpReward();
            claimPannel.SetActive(false);
            MainXpShow();
            MainCoinsShow();
            MainGemsShow();
        }
        XpNextReward();
    }

    public void KitchenClick()
    {
        // In this two-tab switch, the selected tab gets the clicked sprite and the first label
        // color, and the other tab gets the unclicked sprite and the second color. Only the
        // selected tab's panel stays active.
        kitchenBt.GetComponent<Image>().sprite = clicked;
        ingredientBt.GetComponent<Image>().sprite = unclicked;
        ingredientPannel.SetActive(false);
        kitchenPannel.SetActive(true);
        kitchenBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.99607843f, 0.9843137f, 0.654902f, 1.0f);
        ingredientBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        // GameObject.Find needs an active object named Click with an AudioSource in the loaded
        // scenes; otherwise GetComponent is called on null.
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }

    public void IngredientClick()
    {
        ingredientBt.GetComponent<Image>().sprite = clicked;
        kitchenBt.GetComponent<Image>().sprite = unclicked;
        kitchenPannel.SetActive(false);
        ingredientPannel.SetActive(true);
        ingredientBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.99607843f, 0.9843137f, 0.654902f, 1.0f);
        kitchenBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }

    public void OpenUpgrades()
    {
        UpgradesPannel.SetActive(true);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }

    public void CloseUpgrades()
    {
        UpgradesPannel.SetActive(false);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }


    //Bussiness Pannel
    public void CoinsClick()
    {
        // The three-tab handlers follow the same pattern. Each one sets all three buttons and
        // panels, so the result does not depend on which tab was active before.
        coinsBt.GetComponent<Image>().sprite = clicked;
        gemsBt.GetComponent<Image>().sprite = unclicked;
        spsBt.GetComponent<Image>().sprite = unclicked;
        gemsPannel.SetActive(false);
        spsPannel.SetActive(false);
        coinsPannel.SetActive(true);
        coinsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.99607843f, 0.9843137f, 0.654902f, 1.0f);
        gemsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        spsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }
    public void GemsClick()
    {
        gemsBt.GetComponent<Image>().sprite = clicked;
        coinsBt.GetComponent<Image>().sprite = unclicked;
        spsBt.GetComponent<Image>().sprite = unclicked;
        coinsPannel.SetActive(false);
        spsPannel.SetActive(false);
        gemsPannel.SetActive(true);
        gemsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.99607843f, 0.9843137f, 0.654902f, 1.0f);
        coinsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        spsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }
    public void SpsClick()
    {
        spsBt.GetComponent<Image>().sprite = clicked;
        gemsBt.GetComponent<Image>().sprite = unclicked;
        coinsBt.GetComponent<Image>().sprite = unclicked;
        coinsPannel.SetActive(false);
        gemsPannel.SetActive(false);
        spsPannel.SetActive(true);
        spsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.99607843f, 0.9843137f, 0.654902f, 1.0f);
        gemsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        coinsBt.transform.GetChild(0).GetComponent<Text>().color = new Color(0.33333334f, 0.2f, 0.105882354f, 1.0f);
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }


    public void HomeClick()
    {
        // Loads the scene named WorldScene; this handler writes no values before leaving.
        SceneManager.LoadScene("WorldScene");
    }

    public void AdsBt()
    {
        ElneRexAds.Show_Interstatial();
    }

    /// <summary>
    /// Called with the level's number, which is stored before the scene changes. The table's
    /// sprites are prepared, and LoadingScene is told which scene to open next.
    /// </summary>
    public void LevelClick(int levelNumber)
    {
        CurrentLevelNumber = levelNumber;
        Product_Handler.instance.loadSprite(tableNumber); //Cooking table number
        LoadingScene.SceneNumber = sceneLoadNumber; //Actual scene load number
        // Unity completes this load in a later frame, so the Click object below is still found in
        // the current scene.
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }


}
