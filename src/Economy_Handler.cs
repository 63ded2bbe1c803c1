/*
 * Keeps one persistent instance that parses a level table from a Resources text asset. It serves
 * per-level time, customer time, coin target and customer order ids. CustomerIds_Setter must run
 * before the getters, which return whatever the last call stored. It also turns off, and later
 * back on, the enabled BoxColliders it finds. It grants XP level rewards into Preferences and adds
 * up progress values into a score.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class Economy_Handler : MonoBehaviour
{

    private  LitJson.JsonData json_data;
    private string JsonString;
    /// <summary>
    /// Holds one inner list per customer, with that customer's order ids as strings; it is cleared
    /// and rebuilt on each CustomerIds_Setter call.
    /// </summary>
    public List<List<string>> Order_Ids = new List<List<string>>();
    /// <summary>
    /// Holds the colliders turned off by disableColliders, so enableColliders turns back on only
    /// those.
    /// </summary>
    List<BoxCollider> disabledColliders = new List<BoxCollider>();
    private string TxtName;
    public int T1LevelTime;
    public int T1CustomerTime;
    public int T1LevelTarget;
    public static Economy_Handler instance;

    public List<int> XpCoinReward;
    public List<int> XpGemReward;

    void Awake()
    {
        // The first instance loads and parses the asset; any later copy destroys its own
        // GameObject.
        if (instance == null)
        {

            instance = this;
            var jsonTextFile = Resources.Load ("JasonTesting") as TextAsset;
            JsonString= jsonTextFile.ToString();
            json_data = LitJson.JsonMapper.ToObject (JsonString);
            //It converted to json type data
        }
        else
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad (gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    public void CustomerIds_Setter(int tableNumber, int LevelNumber)
    {

        Order_Ids.Clear();

        // tableNumber indexes the top-level array directly while LevelNumber is 1-based, so table
        // 0, level 3 reads json_data[0][2]. That entry is read for its Time, Customer Time, Coins
        // and Customers keys.
        T1LevelTime = (int)json_data[tableNumber][LevelNumber - 1]["Time"];
        T1CustomerTime = (int)json_data[tableNumber][LevelNumber - 1]["Customer Time"];
        T1LevelTarget = (int)json_data[tableNumber][LevelNumber - 1]["Coins"];
        for (int i = 0;
            i < json_data[tableNumber][LevelNumber - 1]["Customers"].Count;
            i++)
        {

            List<string> tempIds = new List<string>();
            // Each customer entry is itself an array, and every element is cast to a string id.
            for (int o = 0; o<json_data[tableNumber][LevelNumber - 1]["Customers"][i].Count; o++)
            {
                
                tempIds.Add((string)json_data[tableNumber][LevelNumber - 1]["Customers"][i][o]);

            }
            Order_Ids.Add(tempIds);
        }
}

public List<List<string>> CustomerIds_Getter()
{
    return Order_Ids;
}

    public int T1LevelTimeGetter()
    {
        return T1LevelTime;
    }
    public int T1LevelTargetGetter()
    {
        return T1LevelTarget;
    }

    public float T1CustomerTimeGetter()
    {
        return T1CustomerTime;
    }
    public void disableColliders()
    {
        // Only colliders enabled right now are recorded, so ones that were already off stay off
        // after enableColliders.
        BoxCollider[] colliders = FindObjectsOfType<BoxCollider>();
        for (int i = 0; i < colliders.Length; i++)
        {
            if (colliders[i].enabled)
            {
                disabledColliders.Add(colliders[i]);
            }

        }
        foreach (BoxCollider b_coll in disabledColliders)
        {
            // Unity's null comparison skips colliders whose objects were destroyed after they were
            // recorded.
            if (b_coll != null)
            {
                b_coll.GetComponent<BoxCollider>().enabled = false;
            }
        }

    }

    public void enableColliders()
    {
        foreach (BoxCollider b_coll in disabledColliders)
        {
            if (b_coll != null)
            {
                b_coll.GetComponent<BoxCollider>().enabled = true;
            }
        }
        // Clearing the list lets the next disableColliders start a fresh record.
        disabledColliders.Clear();
    }
    /// <summary>
    /// XP levels 1 to 9 take rewards from the inspector lists at index totalXP - 1, so both lists
    /// need at least 9 entries; from level 10 up coins scale as totalXP * 100 (level 12 gives 1200)
    /// and gems are a flat 10.
    /// </summary>
    public void TotalXpReward()
    {
        if(Preferences.totalXP <= 9)
        {
            Preferences.totalCoins += XpCoinReward[Preferences.totalXP - 1];
            Preferences.totalGems += XpGemReward[Preferences.totalXP - 1];
        }
        else
        {
            Preferences.totalCoins += Preferences.totalXP * 100;
            Preferences.totalGems += 10;
        }
    }
    /// <summary>
    /// The score adds four parts: the sum of all saved upgrade levels, totalXP times 5, one percent
    /// of totalCoins truncated (2550 coins give 25), and the ratings of the unlocked levels.
    /// </summary>
    public void leaderBoardCalculation()
    {
        //updates
        int updates = Preferences.bBraedupdate + Preferences.hBraedupdate + Preferences.friesupdate + Preferences.cakeupdate + Preferences.cheeseupdate + Preferences.saladupdate + Preferences.sauseupdate + Preferences.mustardupdate + Preferences.bPattyupdate + Preferences.hPattyupdate +
                                Preferences.chickenupdate + Preferences.coffeeupdate + Preferences.coffeeMachineupdate + Preferences.chickenStoveupdate + Preferences.friesStoveupdate + Preferences.hotStoveupdate + Preferences.burgerStoveupdate +
                                Preferences.bPlateupdate + Preferences.hPlateupdate + Preferences.steamerupdate;
        //Xp
        int xp = Preferences.totalXP * 5;
        //TC
        int CoinsCollected = (int)(Preferences.totalCoins * 0.01f);
        //Level Score
        int levelScore = 0;
        // Ratings are read 1-based, so Level_Locking 3 adds the ratings of levels 1, 2 and 3.
        for(int i=0; i< Preferences.Level_Locking; i++)
        {
            levelScore += Preferences.LevelRattingGetter(i + 1);
        }
        //Final SCore
        int  finalScore = updates + xp + CoinsCollected + levelScore;
    }
}
