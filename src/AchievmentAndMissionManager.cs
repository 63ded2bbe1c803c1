/*
 * Runs the achievements and missions panel: it switches between the two tabs, updates the progress
 * counters on the shared AchievmentAndMissionHandler from the player's totals, and redraws every
 * Achievment row. Each row calls back into pushUpCompletedAchiements and
 * pushDownCompletedAchiements during its own refresh, which reorders rows by claim state. After a
 * claim, a row calls showReward so the coin and gem display updates.
 */
using UnityEngine;
using UnityEngine.UI;
public class AchievmentAndMissionManager : MonoBehaviour
{
    public UpdateUIManager updateUIManager;
    public GameObject[] achievmentsAndMissions;
    public GameObject[] achievmentsAndMissionsBts;
    public Sprite[] whiteAndBlackSprites;
    public Image[] achievmentsAndMissionsImages;
    [Header("Scripts")]
    public Achievment[] achivemnets;
    public GameObject AceivementOpen;

    /// <summary>
    /// Any number other than 0 selects the second tab. The chosen tab's panel is shown, its image
    /// gets sprite 1 and its label the light colour, while the other tab gets sprite 0 and the dark
    /// label. Colour channels are 0–255 values divided by 255.
    /// </summary>
    public void clickOnEnableMode(int number)
    {
        for (int i = 0; i < achievmentsAndMissions.Length; i++)
        {
            if (number == 0)
            {
                achievmentsAndMissionsImages[1].sprite = whiteAndBlackSprites[0];
                achievmentsAndMissionsImages[0].sprite = whiteAndBlackSprites[1];
                achievmentsAndMissions[1].SetActive(false);
                achievmentsAndMissions[0].SetActive(true);
                achievmentsAndMissionsBts[0].transform.GetChild(0).GetComponent<Text>().color = new Color((254f / 255f), (251f / 255f), (167f / 255f), 1f);
                achievmentsAndMissionsBts[1].transform.GetChild(0).GetComponent<Text>().color = new Color((85f / 255f), (51f / 255f), (27f / 255f), 1f);
            }
            else
            {
                achievmentsAndMissionsImages[0].sprite = whiteAndBlackSprites[0];
                achievmentsAndMissionsImages[1].sprite = whiteAndBlackSprites[1];
                achievmentsAndMissions[0].SetActive(false);
                achievmentsAndMissions[1].SetActive(true);
                achievmentsAndMissionsBts[1].transform.GetChild(0).GetComponent<Text>().color = new Color((254f / 255f), (251f / 255f), (167f / 255f), 1f);
                achievmentsAndMissionsBts[0].transform.GetChild(0).GetComponent<Text>().color = new Color((85f / 255f), (51f / 255f), (27f / 255f), 1f);
            }
        }
        loadMissionsAndAchievments();
        // Needs an active scene object named Click that has an AudioSource, because
        // GameObject.Find returns null when no such object exists.
        GameObject.Find("Click").GetComponent<AudioSource>().Play();
    }

    public void loadMissionsAndAchievments()
    {
        // The handler counters are updated before any row redraws.
        XpRelatedAcheivements();
        for (int i = 0; i < achivemnets.Length; i++)
        {
            achivemnets[i].updateAchievments();
        }
        // The panel is shown only after every row has been filled in.
        AceivementOpen.SetActive(true);
    }

    public void closeAcheivement()
    {
        AceivementOpen.SetActive(false);
    }
    /// <summary>
    /// Each capped counter copies a player total only while it is below its threshold, so it stops
    /// following the total once reached. With XP 15, Recognized_Chef becomes 15 and is never copied
    /// again, since 15 is not below 12.
    /// </summary>
    void XpRelatedAcheivements()
    {
        if (AchievmentAndMissionHandler.instance.Recognized_Chef < 12)
        {
            AchievmentAndMissionHandler.instance.Recognized_Chef = Preferences.totalXP;
        }
        if (AchievmentAndMissionHandler.instance.Professional_Cook < 22)
        {
            AchievmentAndMissionHandler.instance.Professional_Cook = Preferences.totalXP;
        }
        if (AchievmentAndMissionHandler.instance.Top_Chef < 22)
        {
            AchievmentAndMissionHandler.instance.Top_Chef = Preferences.totalXP;
        }
        if (AchievmentAndMissionHandler.instance.Rich_In_Coins < 18000)
        {
            AchievmentAndMissionHandler.instance.Rich_In_Coins = Preferences.totalCoins;
        }
        if (AchievmentAndMissionHandler.instance.Be_a_Millionaire < 1000000)
        {
            AchievmentAndMissionHandler.instance.Be_a_Millionaire = Preferences.totalCoins;
        }

        //T1
        AchievmentAndMissionHandler.instance.Finest_Burger_Bread = Preferences.bBraedupdate;
        if (AchievmentAndMissionHandler.instance.Burger_Stove_Once <= 1)
        {
            AchievmentAndMissionHandler.instance.Burger_Stove_Once = Preferences.burgerStoveupdate;
        }
        // Pick_One_T1 is set to 1 once either plate counter is at least 1, and it is never lowered
        // here.
        if (Preferences.bPlateupdate >= 1 || Preferences.hPlateupdate >= 1)
        {
            if (AchievmentAndMissionHandler.instance.Pick_One_T1 <= 1)
            {
                AchievmentAndMissionHandler.instance.Pick_One_T1 = 1;
            }
        }
        if (AchievmentAndMissionHandler.instance.Give_Best_T1 <= 4)
        {
            // A sum of two counters, recopied while the stored value is at most 4. For example, 3
            // + 2 gives 5, after which it is no longer updated.
            AchievmentAndMissionHandler.instance.Give_Best_T1 = Preferences.hotStoveupdate + Preferences.hPlateupdate;
        }
        //t2
        AchievmentAndMissionHandler.instance.Finest_Fish_Salad = Preferences.t2FishSaladupdate;
        if (AchievmentAndMissionHandler.instance.Fish_Stove_Once <= 1)
        {
            AchievmentAndMissionHandler.instance.Fish_Stove_Once = Preferences.t2FishStoveupdate;
        }
        if (Preferences.t2BBQPlateupdate >= 1 || Preferences.t2FishPlateupdate >= 1)
        {
            if (AchievmentAndMissionHandler.instance.Pick_One_T2 <= 1)
            {
                AchievmentAndMissionHandler.instance.Pick_One_T2 = 1;
            }
        }
        if (AchievmentAndMissionHandler.instance.Give_Best_T2 <= 4)
        {
            AchievmentAndMissionHandler.instance.Give_Best_T2 = Preferences.t2SteakPlateupdate + Preferences.t2SteakStoveupdate;
        }

    }

    /// <summary>
    /// Claimed rows that are not claimable are moved to the end one by one in array order, so they
    /// keep their array order at the bottom of the list.
    /// </summary>
    public void pushDownCompletedAchiements()
    {
        for (int i = 0; i < achivemnets.Length; i++)
        {
            if (achivemnets[i].isClaimed && !achivemnets[i].isReadyToClaim)
            {
                achivemnets[i].transform.SetAsLastSibling();
            }
        }
    }
    /// <summary>
    /// Each claimable row is moved to the front in array order, so the last claimable row in the
    /// array ends up first.
    /// </summary>
    public void pushUpCompletedAchiements()
    {
        for (int i = 0; i < achivemnets.Length; i++)
        {
            if (achivemnets[i].isReadyToClaim)
            {
                achivemnets[i].transform.SetAsFirstSibling();
            }
        }
    }

    /// <summary>
    /// Refreshes the main coin and gem display after a claim has changed the totals.
    /// </summary>
    public void showReward()
    {
        updateUIManager.MainCoinsShow();
        updateUIManager.MainGemsShow();
    }



}
