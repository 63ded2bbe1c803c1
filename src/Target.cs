/*
 * Keeps the level's running totals of coins, tips and served customers, and shows coins against
 * the target. TableUIManager writes rewards and removals here, and LevelComplete reads the totals
 * back through it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Target : MonoBehaviour
{
    public int targetCoins;
    public int coinsGot;
    public int tipGot;
    public Text CoinsText;
    public GameObject TargetPannel;
    Text tCoinText, tLevelText;
    public int customerServed;
    public Text dustBinText;

    /// <summary>
    /// The target panel's first child must hold the coin text and the level text as its first two
    /// children.
    /// </summary>
    private void Awake()
    {
        tCoinText = TargetPannel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>();
        tLevelText = TargetPannel.transform.GetChild(0).transform.GetChild(1).GetComponent<Text>();
    }
    public void AddRewardtoUI(int reward, int tip, bool totallyServed)
    {
        // coinsGot counts rewards and tips together, and tipGot counts tips alone, so a reward of
        // 10 with a tip of 5 adds 15 and 5.
        coinsGot += reward + tip;
        tipGot += tip;
        CoinsText.text = coinsGot + "/" + targetCoins;
        if (totallyServed)
        {
            customerServed += 1;
        }
        //Archivements_____________________________________________
        if (AchievmentAndMissionHandler.instance.REWARDED_CHEF < 2500)
        {
            AchievmentAndMissionHandler.instance.REWARDED_CHEF = tip;
        }
        if (AchievmentAndMissionHandler.instance.CUSTOMER_SATISFACTION < 1200)
        {
            AchievmentAndMissionHandler.instance.CUSTOMER_SATISFACTION = tip;
        }
        if (AchievmentAndMissionHandler.instance.Tips_Collector < 10000)
        {
            AchievmentAndMissionHandler.instance.Tips_Collector = tip;
        }
    }

    public void SetTarget(int target, int levelnum)
    {
        targetCoins = target;
        tCoinText.text = target + "";
        tLevelText.text = "Level " + levelnum;
        TargetPannel.SetActive(true);
        // After 0.5 seconds colliders are disabled; after 3 seconds the panel hides, the coin text
        // is refreshed and colliders are enabled again. Invoke finds both methods by name, so
        // renaming them breaks this.
        Invoke("TargetHide", 3f);
        Invoke("DisableColliders", .5f);
    }
    void DisableColliders()
    {
        Economy_Handler.instance.disableColliders();
    }

    void TargetHide()
    {
        TargetPannel.SetActive(false);
        CoinsText.text = coinsGot + "/" + targetCoins;
        Economy_Handler.instance.enableColliders();
    }

    public void RemoveRewardtoUI(int reward)
    {

        // A removal larger than the balance sets coins to 0 without the dust bin popup, so 10
        // coins minus 15 gives 0.
        if (coinsGot - reward >= 0)
        {
            coinsGot -= reward;
            // Disabling, rebinding and enabling the Animator again restarts the popup animation
            // from the start for each removal.
            dustBinText.GetComponent<Animator>().enabled = false;
            dustBinText.text = "-" + reward;
            dustBinText.GetComponent<Animator>().Rebind();
            dustBinText.GetComponent<Animator>().enabled = true;
        }
        else
        {
            coinsGot = 0;
        }
        CoinsText.text = coinsGot + "/" + targetCoins;
    }
}
