/*
 * Sets up the first tier's level-select screen from saved progress in Preferences. Awake first
 * raises the unlock flags that the reached level count allows, enables the upgrades button and
 * scrolls the list. It then rebuilds every level button from the same count and the stored star
 * ratings. Start only shows a bottom-right banner while Remove_Ads is 0. Level_Locking drives all
 * of these steps, so it must be at least 1 and no larger than the number of level buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class T1LevelManager : MonoBehaviour {

	/// <summary>
	/// Each child of LevelBtsParent is one level button: child 0 holds its number Text, child 1 is
	/// shown once the level is unlocked and contains the rating Image, and child 2 is shown while
	/// it is locked.
	/// </summary>
	public GameObject LevelBtsParent, CommingSoonBoard,upgradesBt;
	public List<float> T1ScrollPoses;
	public GameObject T1ScrollingObj;

    private void Start()
    {
        if (Preferences.Remove_Ads == 0)
        {
            ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.BottomRight);
            Debug.Log("BannerShow");
        }
    }

    void Awake()
    {
		// Both calls run in Awake, so the unlock flags and scroll position are already set before
		// any Start in the scene runs.
		LockingHandles ();
		Level_LocksChk ();
	}

	void Update () {
	}

	public void Level_LocksChk()
    {
		// The first pass resets every button to locked: it is numbered from 1, child 2 is visible,
		// child 1 is hidden and the button is not clickable.
		for (int a = 0; a < LevelBtsParent.transform.childCount; a++) {
			LevelBtsParent.transform.GetChild (a).transform.GetChild (0).GetComponent<Text> ().text = (a + 1) + string.Empty;

			LevelBtsParent.transform.GetChild (a).transform.GetChild (2).gameObject.SetActive(true);
			LevelBtsParent.transform.GetChild (a).transform.GetChild (1).gameObject.SetActive(false);
			LevelBtsParent.transform.GetChild (a).GetComponent<Button> ().interactable = false;
		}

		// The second pass unlocks the first Level_Locking buttons, so a count above childCount
		// would make GetChild throw.
		for (int b = 0; b < Preferences.Level_Locking; b++) {
			Debug.Log ("Level Unlock: " + b);
            LevelBtsParent.transform.GetChild(b).transform.GetChild(2).gameObject.SetActive(false);
            LevelBtsParent.transform.GetChild(b).GetComponent<Button>().interactable = true;
			LevelBtsParent.transform.GetChild (b).transform.GetChild(1).gameObject.SetActive(true);

			// Ratings 1, 2 and 3 map to fills of 0.3, 0.65 and 1. The rating is read with the
			// 1-based level number (b + 1), and any other value leaves the prefab's fill
			// untouched.
			if (Preferences.LevelRattingGetter (b + 1) == 1) {
				LevelBtsParent.transform.GetChild (b).transform.GetChild(1).transform.GetChild (0).GetComponent<Image> ().fillAmount = 0.3f;
			} else if (Preferences.LevelRattingGetter (b + 1) == 2) {
				LevelBtsParent.transform.GetChild (b).transform.GetChild (1).transform.GetChild (0).GetComponent<Image> ().fillAmount = 0.65f;
			} else if (Preferences.LevelRattingGetter (b + 1) == 3) {
				LevelBtsParent.transform.GetChild (b).transform.GetChild (1).transform.GetChild (0).GetComponent<Image> ().fillAmount = 1;
			}
		}
	}

	/// <summary>
	/// Flags are only ever set to 1, never back to 0, so earlier unlocks persist and repeated calls
	/// change nothing further. Thresholds are cumulative level counts; for example, Level_Locking
	/// 12 unlocks the base set plus the 4, 8, 11 and 12 groups.
	/// </summary>
	void LockingHandles(){
		Preferences.bBraedLock = 1;
		Preferences.bPlateLock = 1;
		Preferences.bPattyLock = 1;
		Preferences.burgerStoveLock = 1;
		Preferences.coffeeLock=1;
		Preferences.coffeeMachineLock=1;
		if (Preferences.Level_Locking >= 4) {
			Preferences.hBraedLock = 1;
			Preferences.hPlateLock = 1;
			Preferences.hPattyLock = 1;
			Preferences.hotStoveLock = 1;
			Preferences.steamerLock = 1;
		}
		if (Preferences.Level_Locking >= 8) {
			Preferences.sauseLock = 1;
		}
		if (Preferences.Level_Locking >= 11) {
			Preferences.saladLock = 1;
		}
		if (Preferences.Level_Locking >= 12) {
			Preferences.cheeseLock = 1;
		}
		if (Preferences.Level_Locking >= 16) {
			Preferences.mustardLock = 1;
		}
		if (Preferences.Level_Locking >= 18) {
			Preferences.chickenLock = 1;
			Preferences.chickenStoveLock = 1;
		}
		if (Preferences.Level_Locking >= 20) {
			Preferences.cakeLock = 1;
		}
		if (Preferences.Level_Locking >= 22) {
			Preferences.friesLock = 1;
			Preferences.friesStoveLock = 1;
		}

		//Upgrades
		if (Preferences.Level_Locking >= 4) {
			// Below a count of 4, the button keeps whatever interactable state the scene gave it.
			upgradesBt.GetComponent<Button>().interactable=true;
		}

		//T1 Scroll Rect 
		T1ScrollRectSetting();
	}

	public void T1ScrollRectSetting(){
		// The x offset is picked by the 1-based count, so Level_Locking 5 reads T1ScrollPoses[4].
		// The list needs one entry per possible count.
		T1ScrollingObj.GetComponent<RectTransform> ().localPosition = new Vector2 (T1ScrollPoses [Preferences.Level_Locking - 1], 0);
	}
}
