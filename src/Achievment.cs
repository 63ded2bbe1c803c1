/*
 * Shows one achievement or mission row. It reads progress and a claimed flag from PlayerPrefs,
 * keyed by the entry's name, and fills in the title, description, progress bar and claim button.
 * It pays the reward once when the player claims it. After each refresh it tells the manager, so
 * claimable rows move up and claimed rows move down.
 */
using UnityEngine;
using UnityEngine.UI;
public class Achievment : MonoBehaviour
{
    [Header("Manager")]
    public AchievmentAndMissionManager achievmentAnMissionManager;

    [Header("GameObjects")]
    public GameObject claimButton;

    [Header("UI Elements")]
    public Text nameOfAcievmentOrMission;
    public Text discription;
    public Text statusText;
    public Text[] gemsAndCoindReward;
    public Image filler;

    [Header("Other Varialbles")]
    public string[] nameAndDiscription;
    public bool isClaimed;
    public int gemsReward;
    public int coinsReward;
    public float currentStatus;
    public float total;
    public bool isReadyToClaim;
    /// <summary>
    /// When true, currentStatus keeps whatever value was set on the component instead of being read
    /// from PlayerPrefs.
    /// </summary>
    public bool isuseLocalforcurrentStatus;




    /// <summary>
    /// Example: status 3 of total 10 shows 3/10 and a fill of 0.3. At 12 of 10 the text is capped
    /// to 10/10, and the claim button appears if the row is unclaimed.
    /// </summary>
    public void updateAchievments()
    {
        // isClaimed is only ever set from this saved flag, so the claim state outlasts the
        // session.
        if (PlayerPrefs.GetString("Claimed_" + nameAndDiscription[0]).Equals("True"))
        {
            isClaimed = true;
            isReadyToClaim = false;
            claimButton.SetActive(false);
        }

        nameOfAcievmentOrMission.text = nameAndDiscription[0];
        discription.text = nameAndDiscription[1];

        if (!isuseLocalforcurrentStatus)
        {
            currentStatus = PlayerPrefs.GetInt(nameAndDiscription[0]);
        }
        if (!isClaimed)
        {
            gemsAndCoindReward[0].text = gemsReward.ToString();
            gemsAndCoindReward[1].text = coinsReward.ToString();
        }
        if (currentStatus < total)
        {
            claimButton.SetActive(false);
            statusText.text = currentStatus.ToString() + "/" + total.ToString();
        }
        else
        {
            if (!isClaimed)
            {
                isReadyToClaim = true;
                claimButton.SetActive(true);
                achievmentAnMissionManager.pushUpCompletedAchiements();
            }
            statusText.text = total.ToString() + "/" + total.ToString();
        }

        filler.fillAmount = currentStatus / total;
        // Runs on every refresh, so rows that are already claimed sink to the bottom even when
        // nothing changed.
        achievmentAnMissionManager.pushDownCompletedAchiements();

    }
    public void clickOnClaimButton()
    {
        claimButton.SetActive(false);
        PlayerPrefs.SetString("Claimed_" + nameAndDiscription[0], "True");
        Preferences.totalCoins += coinsReward;
        Preferences.totalGems += gemsReward;
        achievmentAnMissionManager.showReward();
        // Runs after the claimed key is saved, so this refresh sets isClaimed, clears
        // isReadyToClaim and lets the manager push the row to the bottom.
        updateAchievments();
    }
}
