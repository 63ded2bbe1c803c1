/*
 * Links Table_Manager to the on-screen parts. The level number, target and customer total are read
 * from Table_Manager, while earned coins, tips and served count come from Target. Reward, XP and
 * count updates pass on to Target and OtherUI, and OtherUI's time out goes back to Table_Manager
 * through TimerEnds.
 */
using UnityEngine;

public class TableUIManager : MonoBehaviour
{
    public Table_Manager table_Manager;

    public bool timerend;
    public Target target;
    public OtherUI otherUI;
    public LevelComplete levelComplete;

    public void SetTarget(int Targ, int levelnum)
    {
        target.SetTarget(Targ, levelnum);
    }

    public int GetTarget()
    {
        return table_Manager.TargetCoins;
    }

    public int GetCurrentLevel()
    {
        return table_Manager.Current_Level;
    }

    public int TotalCustomersGet()
    {
        return table_Manager.Total_Customers;
    }

    public int GetCustomerServed()
    {
        return target.customerServed;
    }

    public void GiveReward(int reward, int tip, bool served)
    {
        target.AddRewardtoUI(reward, tip, served);
    }

    public void AddXp(int xpgot)
    {
        otherUI.AddXptoUI(xpgot);
    }

    public void RemoveReward(int reward)
    {
        target.RemoveRewardtoUI(reward);
    }

    public int GetEarnedCoins()
    {
        return target.coinsGot;
    }

    public int GetEarnedTip()
    {
        return target.tipGot;
    }

    public void CustomerCountSet(int customer)
    {
        otherUI.CustomerCountSet(customer);
    }

    public void CustomerCountGet()
    {
        otherUI.CustomerCountGet();
    }

    /// <summary>
    /// The result panel is shown first and then the timer is stopped, so the countdown cannot
    /// report time out after the level has ended.
    /// </summary>
    public void WinLevel()
    {
        levelComplete.WinLevel();
        stopGameTimer();
    }

    public void LoseLevel()
    {
        levelComplete.LoseLevel();
        stopGameTimer();
    }

    public void TimeSetter(int Secs)
    {
        otherUI.playTimer(Secs);
    }

    public void TimerEnds(bool timer)
    {
        table_Manager.timerEnds(timer);
    }

    public void stopGameTimer()
    {
        otherUI.timerStop = true;
    }

}
