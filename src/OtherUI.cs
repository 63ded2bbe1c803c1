/*
 * Drives the in-level display: the remaining customer count, a countdown that ticks once per
 * second, the XP bar, and the pause panel with its shop and coin total. TableUIManager forwards
 * most calls here. Its stopGameTimer sets timerStop, which ends the countdown at its next check
 * without reporting time out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class OtherUI : MonoBehaviour
{
    public TableUIManager tableUIManager;

    public Text customerCountText;
    public int totalCustomers;
    public Text timerText;
    public GameObject pausePannel;
    public Text SubXptxt, MainXptxt;
    public bool timerStop;
    int minutes, seconds;
    void Start()
    {
        SubXptxt.text = Preferences.subXP + "/" + Preferences.subXP2;
        MainXptxt.text = Preferences.totalXP + "";
    }

    public void CustomerCountSet(int customer)
    {
        totalCustomers = customer;
        customerCountText.text = totalCustomers + "";
    }

    /// <summary>
    /// Lowers the shown count by one, with no lower bound.
    /// </summary>
    public void CustomerCountGet()
    {
        totalCustomers--;
        customerCountText.text = totalCustomers + "";
    }

    public void PauseGame()
    {
        pausePannel.SetActive(true);
        // With timeScale at 0, the countdown's WaitForSeconds also stops, so the timer pauses with
        // the game.
        Time.timeScale = 0;
        Economy_Handler.instance.disableColliders();
        TotalCoinsShow();
    }

    public void ResumeGame()
    {
        pausePannel.SetActive(false);
        Time.timeScale = 1;
        Economy_Handler.instance.enableColliders();

    }
    public void playTimer(int Secs)
    {
        StartCoroutine(timerPlay(Secs));
    }

    IEnumerator timerPlay(int Secs)
    {
        // 75 seconds shows 1:15. Seconds are not zero-padded, so 65 shows 1:5. One second after 0
        // is shown, Secs becomes -1 and the loop exits.
        while (Secs >= 0 && !timerStop)
        {
            minutes = Secs / 60; //Divide the guiTime by sixty to get the minutes.
            seconds = Secs % 60;//Use the euclidean division for the seconds.
            timerText.text = minutes + ":" + seconds;
            yield return new WaitForSeconds(1f);
            Secs--;
        }
        // When timerStop ends the loop while time remains, this is skipped, so a level that was
        // won or lost does not also report time out.
        if (Secs <= 0)
        {
            timerStop = true;
            tableUIManager.TimerEnds(true);
        }
    }

    public void AddXptoUI(int xpGot)
    {

        Preferences.subXP += xpGot;
        SubXptxt.text = Preferences.subXP + "/" + Preferences.subXP2;


        // Leftover XP is dropped: with 80 of 100 and 30 gained, totalXP rises by one, subXP resets
        // to 0 and the next threshold becomes 190.
        if (Preferences.subXP >= Preferences.subXP2)
        {
            Preferences.totalXP += 1;
            Preferences.subXP = 0;
            Preferences.subXP2 += 90;
            SubXptxt.text = Preferences.subXP + "/" + Preferences.subXP2;
            Preferences.ClaimPref = 1;
        }

        MainXptxt.text = Preferences.totalXP + "";
    }

    public void OpenShop()
    {
        pausePannel.transform.GetChild(1).gameObject.SetActive(true);
    }

    public void CloseShop()
    {
        pausePannel.transform.GetChild(1).gameObject.SetActive(false);
    }

    public void coinsReward(int coins)
    {
        Preferences.totalCoins += coins;
        TotalCoinsShow();
    }
    void TotalCoinsShow()
    {
        pausePannel.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = Preferences.totalCoins + "";
    }


}
