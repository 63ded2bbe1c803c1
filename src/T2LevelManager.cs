/*
 * Builds the second tier's level-select screen the same way as the first tier, but keyed on
 * t2Level_Locking and t2LevelRattingGetter. Awake raises the tier-two unlock flags for every
 * threshold the saved count has passed and scrolls the list to that count. It then rebuilds all
 * level buttons as locked before unlocking and rating the first t2Level_Locking of them. Start,
 * which runs after Awake, shows the remove-ads button and a bottom-right banner only while
 * Remove_Ads is 0, and hides the button otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
public class T2LevelManager : MonoBehaviour
{
    /// <summary>
    /// Buttons under LevelBtsParent share one layout: child 0 is a Text for the number, child 1 is
    /// the unlocked view whose child 0 Image shows the rating, and child 2 is the locked view.
    /// </summary>
    public GameObject LevelBtsParent, CommingSoonBoard, removeAdsBt, upgradesBt;
    /// <summary>
    /// These hold this tier's scroll offsets and the scrolled object, indexed by t2Level_Locking -
    /// 1.
    /// </summary>
    public List<float> T1ScrollPoses;
    public GameObject T1ScrollingObj;

    // Start is called before the first frame update
    void Start()
    {
        //Remove ADS
        if (Preferences.Remove_Ads == 0)
        {
            // A Remove_Ads value of 0 means ads are still on, so the button is offered; any other
            // value hides it.
            removeAdsBt.SetActive(true);
        }
        else
        {
            removeAdsBt.SetActive(false);
        }
        if (Preferences.Remove_Ads == 0)
        {
            ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.BottomRight);
            Debug.Log("BannerShow");
        }
    }
    void Awake()
    {
        // Both calls run in Awake, before Start; LockingHandles also sets the scroll position.
        LockingHandles();
        Level_LocksChk();
    }
    // Update is called once per frame
    void Update()
    {
    }
    public void Level_LocksChk()
    {
        // The reset pass numbers every button from 1 and makes it locked and non-interactable, so
        // buttons beyond the reached count stay locked.
        for (int a = 0; a < LevelBtsParent.transform.childCount; a++)
        {
            LevelBtsParent.transform.GetChild(a).transform.GetChild(0).GetComponent<Text>().text = (a + 1) + string.Empty;

            LevelBtsParent.transform.GetChild(a).transform.GetChild(2).gameObject.SetActive(true);
            LevelBtsParent.transform.GetChild(a).transform.GetChild(1).gameObject.SetActive(false);
            LevelBtsParent.transform.GetChild(a).GetComponent<Button>().interactable = false;
        }

        // t2Level_Locking must not exceed the number of buttons, since GetChild(b) is called for
        // every b below it.
        for (int b = 0; b < Preferences.t2Level_Locking; b++)
        {
            Debug.Log("Level Unlock: " + b);
            LevelBtsParent.transform.GetChild(b).transform.GetChild(2).gameObject.SetActive(false);
            LevelBtsParent.transform.GetChild(b).GetComponent<Button>().interactable = true;
            LevelBtsParent.transform.GetChild(b).transform.GetChild(1).gameObject.SetActive(true);

            // A rating of 1 fills 0.3, 2 fills 0.65 and 3 fills fully. The getter takes the
            // 1-based level number, and a rating outside 1 to 3 leaves the fill as the prefab set
            // it.
            if (Preferences.t2LevelRattingGetter(b + 1) == 1)
            {
                LevelBtsParent.transform.GetChild(b).transform.GetChild(1).transform.GetChild(0).GetComponent<Image>().fillAmount = 0.3f;
            }
            else if (Preferences.t2LevelRattingGetter(b + 1) == 2)
            {
                LevelBtsParent.transform.GetChild(b).transform.GetChild(1).transform.GetChild(0).GetComponent<Image>().fillAmount = 0.65f;
            }
            else if (Preferences.t2LevelRattingGetter(b + 1) == 3)
            {
                LevelBtsParent.transform.GetChild(b).transform.GetChild(1).transform.GetChild(0).GetComponent<Image>().fillAmount = 1;
            }
        }
    }

    /// <summary>
    /// Each if block unlocks what a level count has earned, and the blocks are cumulative: a count
    /// of 20 sets the base group plus every group from 4 through 20. Flags are only set to 1, so
    /// nothing is relocked if the count is lower than before. The first group is set
    /// unconditionally, even at a count of 0 or 1.
    /// </summary>
    void LockingHandles()
    {
        //Start
        Preferences.t2FishLock = 1;
        Preferences.t2FishPlateLock = 1;
        Preferences.t2FishStoveLock = 1;
        Preferences.t2CoffeeLock = 1;
        Preferences.t2coffeeMachineLock = 1;

        //4
        if (Preferences.t2Level_Locking >= 4)
        {
            // Thresholds compare the number of reached levels, so this group opens once four
            // levels are available.
            Preferences.t2BBQLock = 1;
            Preferences.t2BBQPlateLock = 1;
            Preferences.t2BBQStoveLock = 1;
        }
        //6
        if (Preferences.t2Level_Locking >= 6)
        {
            Preferences.t2BJuiceLock = 1;
            Preferences.t2BJuiceMachineLock = 1;
        }
        //8
        if (Preferences.t2Level_Locking >= 8)
        {
            Preferences.t2KababLock = 1;
            Preferences.t2KababPlateLock = 1;
            Preferences.t2KababStoveLock = 1;
        }
        //10
        if (Preferences.t2Level_Locking >= 10)
        {
            Preferences.t2WaterLock = 1;
        }
        //13
        if (Preferences.t2Level_Locking >= 13)
        {
            Preferences.t2SteakLock = 1;
            Preferences.t2SteakPlateLock = 1;
            Preferences.t2SteakStoveLock = 1;
        }
        //15
        if (Preferences.t2Level_Locking >= 15)
        {
            Preferences.t2SoupLock = 1;
            Preferences.t2SoupMachineLock = 1;
        }
        //18
        if (Preferences.t2Level_Locking >= 18)
        {
            Preferences.t2IceCreamLock = 1;
            Preferences.t2IceCreamMachineLock = 1;
        }
        //20
        if (Preferences.t2Level_Locking >= 20)
        {
            Preferences.t2FishSauseLock = 1;
        }
        //22
        if (Preferences.t2Level_Locking >= 22)
        {
            Preferences.t2TissueLock = 1;
        }
        //25
        if (Preferences.t2Level_Locking >= 25)
        {
            Preferences.t2BBQSauseLock = 1;
        }
        //30
        if (Preferences.t2Level_Locking >= 30)
        {
            // Each block is checked independently, so a count of 32 runs this block and the 32
            // block but none of the higher ones.
            Preferences.t2OJuiceLock = 1;
            Preferences.t2OJuiceMachineLock = 1;
        }

        //32
        if (Preferences.t2Level_Locking >= 32)
        {
            Preferences.t2KababSauseLock = 1;
        }

        //35
        if (Preferences.t2Level_Locking >= 35)
        {
            Preferences.t2FriesLock = 1;
        }

        //37
        if (Preferences.t2Level_Locking >= 37)
        {
            Preferences.t2SteakSauseLock = 1;
        }

        //40
        if (Preferences.t2Level_Locking >= 40)
        {
            Preferences.t2CornLock = 1;
        }

        //43
        if (Preferences.t2Level_Locking >= 43)
        {
            Preferences.t2SteakSaladLock = 1;
        }

        //45
        if (Preferences.t2Level_Locking >= 45)
        {
            Preferences.t2CakeLock = 1;
        }

        //48
        if (Preferences.t2Level_Locking >= 48)
        {
            Preferences.t2FishSaladLock = 1;
        }

        //50
        if (Preferences.t2Level_Locking >= 50)
        {
            Preferences.t2ColaLock = 1;
        }

        //55
        if (Preferences.t2Level_Locking >= 55)
        {
            Preferences.t2BBQSaladLock = 1;
        }

        //60
        if (Preferences.t2Level_Locking >= 60)
        {
            Preferences.t2KababSaladLock = 1;
        }

        //68
        if (Preferences.t2Level_Locking >= 68)
        {
            // 68 is the highest threshold here; counts above it set no further flags.
            Preferences.t2YJuiceLock = 1;
            Preferences.t2YJuiceMachineLock = 1;
        }

        //T2 Scroll Rect 
        T2ScrollRectSetting();
    }
    public void T2ScrollRectSetting()
    {
        // For example, t2Level_Locking 10 places the list at x = T1ScrollPoses[9] and y 0. A count
        // of 0 would index -1 and throw, so the count is expected to start at 1.
        T1ScrollingObj.GetComponent<RectTransform>().localPosition = new Vector2(T1ScrollPoses[Preferences.t2Level_Locking - 1], 0);
    }
}
