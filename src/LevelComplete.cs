/*
 * Ends a level: WinLevel and LoseLevel copy the target, coins, tips, level and customer counts
 * from TableUIManager into fields, fill the pass or fail panel and show it, and the buttons then
 * leave through the LoadingScene scene. On a win, the star helper chosen by the active scene's
 * name reads those same fields, so they must be loaded first. A win adds coins to
 * Preferences.totalCoins, and both outcomes disable colliders through Economy_Handler and add one
 * to Ads_Play.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelComplete : MonoBehaviour
{
    public TableUIManager tableUIManager;
    public GameObject levelComplete;
    public GameObject LevelPassObj;
    public GameObject levelFail;
    public GameObject levelFailObj;
    int targetCoins;
    int earnedCoins;
    int earnedTip;
    int servedCustomers;
    int totalCustomers;
    int CurrentLevel;
    public GameObject levelcompleteParts;
    public GameObject allLevelsDoneObj;
    public int totalLevels;
    public int nextLevelScene;
    public int replayScene;
    public int menuScene;
    /// <summary>
    /// Set by the first WinLevel call, so later calls in the same scene do nothing and coins are
    /// not added twice.
    /// </summary>
    bool doubleCallStop;

    void Start()
    {
        doubleCallStop = false;
    }

    public void WinLevel()
    {
        if (!doubleCallStop)
        {
            doubleCallStop = true;
            // All six values must be read before the star helpers below run, because those helpers
            // compare earnedCoins with targetCoins and key ratings by CurrentLevel.
            targetCoins = tableUIManager.GetTarget();
            earnedCoins = tableUIManager.GetEarnedCoins();
            CurrentLevel = tableUIManager.GetCurrentLevel();
            earnedTip = tableUIManager.GetEarnedTip();
            servedCustomers = tableUIManager.GetCustomerServed();
            totalCustomers = tableUIManager.TotalCustomersGet();

            //Achivements____________________________________________________________________________

            if (SceneManager.GetActiveScene().name == "FoodTruck")
            {
                table1Levelcomplete();
            }
            else if (SceneManager.GetActiveScene().name == "Table2")
            {
                table2Levelcomplete();
            }

            // earnedCoins already includes tips, so tips are saved too; this runs even when the
            // scene name matches neither branch above.
            Preferences.totalCoins += earnedCoins;
            Debug.Log("Earning Added:::::");


            //Showing complete text______________________________________________________________ 
            LevelPassObj.transform.GetChild(0).GetComponent<Text>().text = earnedTip + "";
            // Base earnings are earnedCoins minus earnedTip, so 95 coins with 15 in tips shows 15,
            // 80 and 95 in children 0, 1 and 2.
            LevelPassObj.transform.GetChild(1).GetComponent<Text>().text = (earnedCoins - earnedTip) + "";
            LevelPassObj.transform.GetChild(2).GetComponent<Text>().text = earnedCoins + "";
            LevelPassObj.transform.GetChild(3).GetComponent<Text>().text = "Level " + CurrentLevel + " Completed";
            LevelPassObj.transform.GetChild(4).GetComponent<Text>().text = servedCustomers + "/" + totalCustomers;

            // The panel is activated first and then tweened from its current scale to Vector3.one
            // over 1.5 seconds with a bouncing ease.
            levelComplete.SetActive(true);
            levelComplete.transform.DOScale(Vector3.one, 1.5f).SetEase(Ease.OutBounce);
            Economy_Handler.instance.disableColliders();
            Preferences.Ads_Play += 1;

            levelcompleteParts.SetActive(true);
            if (CurrentLevel == totalLevels)
            {
                allLevelsDoneObj.SetActive(true);
            }
            else
            {
                allLevelsDoneObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Checks run in order, and each later one that passes overwrites the star bar fill, so 130
    /// coins against a target of 100 (30 over) ends at 0.65 with a saved rating of 2. Saved ratings
    /// are only ever raised.
    /// </summary>
    public void table1Levelcomplete()
    {
        if (earnedCoins - targetCoins >= 0)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 0.3f;
            if (Preferences.LevelRattingGetter(CurrentLevel) < 1)
            {
                Preferences.LevelRattingSetter(CurrentLevel, 1);
            }
        }
        if (earnedCoins - targetCoins >= 20)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 0.65f;
            if (Preferences.LevelRattingGetter(CurrentLevel) < 2)
            {
                Preferences.LevelRattingSetter(CurrentLevel, 2);
            }
        }
        if (earnedCoins - targetCoins >= 40)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 1.0f;
            if (Preferences.LevelRattingGetter(CurrentLevel) < 3)
            {
                Preferences.LevelRattingSetter(CurrentLevel, 3);
            }
        }
        // Levels 1 to 3 always get a full bar and three stars here, whatever the coin difference.
        if (CurrentLevel <= 3)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 1.0f;
            if (Preferences.LevelRattingGetter(CurrentLevel) < 3)
            {
                Preferences.LevelRattingSetter(CurrentLevel, 3);
            }
        }

        // Unlocks one more level only when the unlocked count is at or below the level just won
        // and still under totalLevels. With 4 unlocked, winning level 4 of 10 makes it 5, while
        // replaying level 2 changes nothing.
        if (Preferences.Level_Locking <= CurrentLevel)
        {
            if (Preferences.Level_Locking < totalLevels)
            {
                Preferences.Level_Locking += 1;
            }
        }
    }

    /// <summary>
    /// Same steps as table1Levelcomplete, but it uses Table2's own ratings and unlock count and has
    /// no full-stars rule for the first levels.
    /// </summary>
    public void table2Levelcomplete()
    {
        if (earnedCoins - targetCoins >= 0)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 0.3f;
            if (Preferences.t2LevelRattingGetter(CurrentLevel) < 1)
            {
                Preferences.t2LevelRattingSetter(CurrentLevel, 1);
            }
        }
        if (earnedCoins - targetCoins >= 20)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 0.65f;
            if (Preferences.t2LevelRattingGetter(CurrentLevel) < 2)
            {
                Preferences.t2LevelRattingSetter(CurrentLevel, 2);
            }
        }
        if (earnedCoins - targetCoins >= 40)
        {
            LevelPassObj.transform.GetChild(5).transform.GetChild(0).GetComponent<Image>().fillAmount = 1.0f;
            if (Preferences.t2LevelRattingGetter(CurrentLevel) < 3)
            {
                Preferences.t2LevelRattingSetter(CurrentLevel, 3);
            }
        }

        if (Preferences.t2Level_Locking <= CurrentLevel)
        {
            if (Preferences.t2Level_Locking < totalLevels)
            {
                Preferences.t2Level_Locking += 1;
            }
        }
    }


    /// <summary>
    /// Has no repeat guard and adds no coins. Time.timeScale is set to 0 to freeze play until a
    /// button loads another scene.
    /// </summary>
    public void LoseLevel()
    {
        targetCoins = tableUIManager.GetTarget();
        earnedCoins = tableUIManager.GetEarnedCoins();
        CurrentLevel = tableUIManager.GetCurrentLevel();
        servedCustomers = tableUIManager.GetCustomerServed();
        totalCustomers = tableUIManager.TotalCustomersGet();


        levelFailObj.transform.GetChild(0).GetComponent<Text>().text = "Level " + CurrentLevel + " Failed";
        levelFailObj.transform.GetChild(1).GetComponent<Text>().text = targetCoins + "";
        levelFailObj.transform.GetChild(2).GetComponent<Text>().text = earnedCoins + "";
        levelFailObj.transform.GetChild(3).GetComponent<Text>().text = servedCustomers + "/" + totalCustomers;

        levelFail.SetActive(true);
        Time.timeScale = 0;
        Economy_Handler.instance.disableColliders();
        Preferences.Ads_Play += 1;

    }

    /// <summary>
    /// Each button stores a scene number in LoadingScene.SceneNumber and then loads the scene named
    /// LoadingScene. timeScale goes back to 1 because LoseLevel and OtherUI.PauseGame leave it at
    /// 0.
    /// </summary>
    public void Next_Level()
    {
        LoadingScene.SceneNumber = nextLevelScene;
        SceneManager.LoadScene("LoadingScene");
        Time.timeScale = 1;
    }

    public void ReplayLevel()
    {
        LoadingScene.SceneNumber = replayScene;
        SceneManager.LoadScene("LoadingScene");
        Time.timeScale = 1;
    }

    public void Menu()
    {
        LoadingScene.SceneNumber = menuScene;
        SceneManager.LoadScene("LoadingScene");
        Time.timeScale = 1;
    }
    public void Home()
    {
        // Home is the world map, scene number 5, fixed here rather than taken from an inspector
        // field like the other buttons.
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene");
        Time.timeScale = 1;
    }
    public void rate_us()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=" + Application.identifier);
    }
}
