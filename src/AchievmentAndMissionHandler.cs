/*
 * Keeps one persistent object that reads and writes achievement progress counters in PlayerPrefs
 * and times an uninterrupted hour of play. Awake makes the first instance the static instance,
 * starts the hour timer coroutine on it and keeps it across scene loads, while later copies
 * destroy themselves. Each counter property maps to one key in GameConstants, returns 0 when that
 * key was never saved, and writes to PlayerPrefs on every assignment. Some setters add the
 * assigned value to the stored count and others overwrite it, so callers must know which kind they
 * are using.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Achievment and mission handler saves number of ach. completed.
/// </summary>
public class AchievmentAndMissionHandler : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake and used by other scripts to reach the counters, so it is null until
    /// that object has awoken.
    /// </summary>
    public static AchievmentAndMissionHandler   instance;

    /// <summary>
    /// Seconds counted by PlayForAnHourStatus during this launch; it is not saved, so it starts
    /// again from zero after each launch. It is hidden in the Inspector but still public, so other
    /// code can read or change it.
    /// </summary>
    [HideInInspector]
    public float currentTimeSpane;
    void Awake()
    {
        // Only the first instance starts the timer; a later copy is destroyed before it can start
        // a second counting coroutine.
        if (instance == null)
        {
            instance = this;

            StartCoroutine(PlayForAnHourStatus());
            
           
        }
        else
        {
            Destroy(this.gameObject);
        }
        // For the kept instance, this keeps the object, and with it the running coroutine, alive
        // across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    #region setter_getter
    /// <summary>
    /// Accumulating setter: assigning adds to the stored count, so with 5 stored,
    /// NON_STOP_COOKING_CHEF = 3 stores 8. Assigning 0 changes nothing, and this setter lowers the
    /// count only when given a negative value.
    /// </summary>
    public int NON_STOP_COOKING_CHEF
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Nonstop_Cooking_Chef, 0);
        }
        set
        {
            // Reads the stored value directly rather than through the getter, then saves the sum.
            // The int addition is unchecked by default, so a sum past int.MaxValue wraps to a
            // negative number.
            PlayerPrefs.SetInt(GameConstants.Nonstop_Cooking_Chef, PlayerPrefs.GetInt(GameConstants.Nonstop_Cooking_Chef, 0) + value);
        }
    }
    public int OUT_OF_COINS
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Out_of_Coins, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Out_of_Coins, PlayerPrefs.GetInt(GameConstants.Out_of_Coins, 0) + value);
        }
    }
    public int GOOD_DAY
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Good_Day, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Good_Day, PlayerPrefs.GetInt(GameConstants.Good_Day, 0) + value);
        }
    }
    public int BEING_LAZY
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Being_Lazy, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Being_Lazy, PlayerPrefs.GetInt(GameConstants.Being_Lazy, 0) + value);
        }
    }
    public int CUSTOMER_SATISFACTION
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Customers_Satisfaction, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Customers_Satisfaction, PlayerPrefs.GetInt(GameConstants.Customers_Satisfaction, 0) + value);
        }
    }
    public int Tips_Collector
    {

        get
        {
            return PlayerPrefs.GetInt(GameConstants.Tips_Collector, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Tips_Collector, PlayerPrefs.GetInt(GameConstants.Tips_Collector, 0) + value);
        }
    }
    public int CUSTOMER_BONUS
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Bonus_Customer, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Bonus_Customer, PlayerPrefs.GetInt(GameConstants.Bonus_Customer, 0) + value);
        }
    }
    public int FOOD_ON_FIRE
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Food_on_Fire, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Food_on_Fire, PlayerPrefs.GetInt(GameConstants.Food_on_Fire, 0) + value);
        }
    }
    public int REWARDED_CHEF
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Rewarded_Chef, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Rewarded_Chef, PlayerPrefs.GetInt(GameConstants.Rewarded_Chef, 0) + value);
        }
    }

    public int HOT_SUMMER_COLD_WINTER
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Hot_Summer_Cold_Winter, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Hot_Summer_Cold_Winter, PlayerPrefs.GetInt(GameConstants.Hot_Summer_Cold_Winter, 0) + value);
        }
    }
    public int FAMOUS_RESTAURANT_IN_TOWN
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Famous_Restaurant_in_Town, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Famous_Restaurant_in_Town, PlayerPrefs.GetInt(GameConstants.Famous_Restaurant_in_Town, 0) + value);
        }
    }
    public int POPULAR_RESTAURANT
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Popular_Restaurant, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Popular_Restaurant, PlayerPrefs.GetInt(GameConstants.Popular_Restaurant, 0) + value);
        }
    }
    public int DELICIOUS_CRABS
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Delicious_Crabs, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Delicious_Crabs, PlayerPrefs.GetInt(GameConstants.Delicious_Crabs, 0) + value);
        }
    }
    /// <summary>
    /// Overwriting setter: from here through Fish_Stove_Once, except for Coffee_Serve, the assigned
    /// value replaces the stored one. These properties therefore hold a latest value or flag rather
    /// than a running total.
    /// </summary>
    public int Rich_In_Coins
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Rich_In_Coins, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Rich_In_Coins, value);
        }
    }
    public int Be_a_Millionaire
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Be_a_Millionaire, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Be_a_Millionaire, value);
        }
    }
    public int Recognized_Chef
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Recognized_Chef, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Recognized_Chef, value);
        }
    }
    public int Professional_Cook
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Professional_Cook, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Professional_Cook, value);
        }
    }
    public int Top_Chef
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Top_Chef, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Top_Chef, value);
        }
    }
    public int Finest_Burger_Bread
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Finest_Burger_Bread, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Finest_Burger_Bread, value);
        }
    }
    /// <summary>
    /// Saved under "Next Best Thing", which differs from Fish_Stove_Once's key only by its final
    /// "!", so the two remain separate entries.
    /// </summary>
    public int Burger_Stove_Once
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Burger_Stove_Once, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Burger_Stove_Once, value);
        }
    }
    /// <summary>
    /// Accumulates like the counters before Rich_In_Coins, unlike its overwriting neighbours.
    /// </summary>
    public int Coffee_Serve
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Coffee_Serve, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Coffee_Serve, PlayerPrefs.GetInt(GameConstants.Coffee_Serve, 0) + value);
        }
    }
    public int Pick_One_T1
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Pick_One_T1 ,0);
        }
        set
        {
           PlayerPrefs.SetInt(GameConstants.Pick_One_T1, value);
        }
    }
    public int Give_Best_T1
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Give_Best_T1,0);
        }
        set
        {
          PlayerPrefs.SetInt(GameConstants.Give_Best_T1, value);
        }
    }
    public int Pick_One_T2
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Pick_One_T2, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Pick_One_T2, value);
        }
    }
    public int Give_Best_T2
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Give_Best_T2, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Give_Best_T2, value);
        }
    }
    public int Finest_Fish_Salad
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Finest_Fish_Salad, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Finest_Fish_Salad, value);
        }
    }
    public int Fish_Stove_Once
    {
        get
        {
            return PlayerPrefs.GetInt(GameConstants.Fish_Stove_Once, 0);
        }
        set
        {
            PlayerPrefs.SetInt(GameConstants.Fish_Stove_Once, value);
        }
    }
    #endregion

    /// <summary>
    /// Counts one second per loop until 3600 seconds have passed, then saves 3600 under PlayAnHour.
    /// On later launches the saved 3600 skips the loop and sets currentTimeSpane to 3600 at once.
    /// WaitForSeconds follows Time.timeScale, so paused or slowed time counts more slowly.
    /// </summary>
    public IEnumerator PlayForAnHourStatus()
    {
        print("timer for a Straight Hour Play is Started :");
        // GetFloat returns 0 for a missing key, so a first run enters the loop. The exact float
        // comparison holds because the only value this code saves here is 3600, which a float
        // represents exactly.
        if (PlayerPrefs.GetFloat(GameConstants.PlayAnHour) != 60*60)
        {
            
            while (currentTimeSpane < 60*60)
            {
                yield return new WaitForSeconds(1);
                // If other code sets currentTimeSpane to 3600 or more, the loop ends at its next
                // check and the hour is recorded.
                currentTimeSpane++;

            }
            print("Player Played Game for An Hour :");
            PlayerPrefs.SetFloat(GameConstants.PlayAnHour, 60 * 60);
        }
        else
        {
            print("Custoemr Already Played for An Hour :");
            currentTimeSpane = 60 * 60;
        }
    }
}
