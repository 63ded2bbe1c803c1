/*
 * Keeps integer values that persist between runs in Unity's PlayerPrefs: prices, totals, lock and
 * update counters, tutorial flags and per-level ratings. Each static property is a thin wrapper
 * whose getter calls PlayerPrefs.GetInt with a fixed key and a per-key default, and whose setter
 * calls SetInt with the same key. Nothing is cached, so every read goes back to PlayerPrefs and
 * sees the latest write at once. Two pairs of methods build rating keys from a level number. The
 * plain static fields at the end are not stored and return to their initial values each time the
 * program starts.
 */
using DG.Tweening;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member is static, so callers reach the stored values through the class name. An instance
/// of this component in a scene adds no state and is not needed for any property below to work.
/// </summary>
public class Preferences : MonoBehaviour
{
	/// <summary>
	/// Unity calls Start once before the object's first frame. The body is empty, so adding or
	/// removing this component never changes a stored value.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// The key string is the same as the property name. It must match exactly in getter and setter
	/// and stay the same between builds, or previously saved values are no longer found and the
	/// default comes back.
	/// </summary>
	public static int bbreadprice
	{
		get
		{
			// When the key has never been written, GetInt returns the second argument. On a fresh
			// install this reads 3; once bbreadprice = 4 has been set, it reads 4.
			return PlayerPrefs.GetInt("bbreadprice", 3);
		}
		set
		{
			// The value is stored exactly as given, with no range check, so zero or negative
			// values are kept. Unity writes PlayerPrefs to disk on a normal quit or on an explicit
			// PlayerPrefs.Save call.
			PlayerPrefs.SetInt("bbreadprice", value);
		}
	}

	/// <summary>
	/// This uses its own key, separate from bbreadprice, but has the same default of 3. Changing
	/// one price leaves the other unchanged.
	/// </summary>
	public static int hbreadprice
	{
		get
		{
			return PlayerPrefs.GetInt("hbreadprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("hbreadprice", value);
		}
	}

	/// <summary>
	/// The default is 5, unlike the bread prices. Code that relies on unset prices should read this
	/// property rather than assume a shared default.
	/// </summary>
	public static int bpattyprice
	{
		get
		{
			return PlayerPrefs.GetInt("bpattyprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("bpattyprice", value);
		}
	}

	/// <summary>
	/// This is a separate key from bpattyprice and also defaults to 5 until written.
	/// </summary>
	public static int hpattyprice
	{
		get
		{
			return PlayerPrefs.GetInt("hpattyprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("hpattyprice", value);
		}
	}

	/// <summary>
	/// The default is 3 when unset. Like every setter here, assigning the current value again
	/// simply rewrites the same entry.
	/// </summary>
	public static int cheeseprice
	{
		get
		{
			return PlayerPrefs.GetInt("cheeseprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("cheeseprice", value);
		}
	}

	public static int saladprice
	{
		get
		{
			return PlayerPrefs.GetInt("saladprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("saladprice", value);
		}
	}

	public static int mustardprice
	{
		get
		{
			return PlayerPrefs.GetInt("mustardprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("mustardprice", value);
		}
	}

	/// <summary>
	/// The key text is "sauseprice", exactly as the property is spelled. Any direct PlayerPrefs
	/// access elsewhere must use this spelling to reach the same entry.
	/// </summary>
	public static int sauseprice
	{
		get
		{
			return PlayerPrefs.GetInt("sauseprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("sauseprice", value);
		}
	}

	/// <summary>
	/// The default is 6, one of the two highest defaults among the unprefixed prices, shared with
	/// friesprice.
	/// </summary>
	public static int chickenprice
	{
		get
		{
			return PlayerPrefs.GetInt("chickenprice", 6);
		}
		set
		{
			PlayerPrefs.SetInt("chickenprice", value);
		}
	}

	public static int friesprice
	{
		get
		{
			return PlayerPrefs.GetInt("friesprice", 6);
		}
		set
		{
			PlayerPrefs.SetInt("friesprice", value);
		}
	}

	/// <summary>
	/// The default is 5, matching coffeeprice and the patty prices.
	/// </summary>
	public static int cakeprice
	{
		get
		{
			return PlayerPrefs.GetInt("cakeprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("cakeprice", value);
		}
	}

	public static int coffeeprice
	{
		get
		{
			return PlayerPrefs.GetInt("coffeeprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("coffeeprice", value);
		}
	}

	/// <summary>
	/// A compound update such as totalCoins += 10 does one GetInt and then one SetInt. Starting
	/// from an unset key this stores 0 + 10 = 10. Subtracting below zero stores the negative
	/// result, since nothing clamps it.
	/// </summary>
	public static int totalCoins
	{
		get
		{
			// Unset reads 0. In C#'s default unchecked context, adding past int.MaxValue wraps to
			// a negative number, and the setter would store that wrapped value.
			return PlayerPrefs.GetInt("totalCoins", 0);
		}
		set
		{
			PlayerPrefs.SetInt("totalCoins", value);
		}
	}

	/// <summary>
	/// This works the same way as totalCoins, with its own key and a default of 0. The two totals
	/// never affect each other.
	/// </summary>
	public static int totalGems
	{
		get
		{
			return PlayerPrefs.GetInt("totalGems", 0);
		}
		set
		{
			PlayerPrefs.SetInt("totalGems", value);
		}
	}

	/// <summary>
	/// The default is 0. A read-modify-write from two places in the same frame is not combined:
	/// each one reads, adds and writes in turn, so the second write is based on whatever the first
	/// left.
	/// </summary>
	public static int totalXP
	{
		get
		{
			return PlayerPrefs.GetInt("totalXP", 0);
		}
		set
		{
			PlayerPrefs.SetInt("totalXP", value);
		}
	}

	/// <summary>
	/// The default is 0, the same as the other totals.
	/// </summary>
	public static int subXP
	{
		get
		{
			return PlayerPrefs.GetInt("subXP", 0);
		}
		set
		{
			PlayerPrefs.SetInt("subXP", value);
		}
	}

	/// <summary>
	/// Unlike the neighbouring XP value, this defaults to 50. A fresh install reads 50 here while
	/// subXP reads 0.
	/// </summary>
	public static int subXP2
	{
		get
		{
			return PlayerPrefs.GetInt("subXP2", 50);
		}
		set
		{
			PlayerPrefs.SetInt("subXP2", value);
		}
	}

	/// <summary>
	/// This starts a run of Lock and update pairs, one pair per item. Each side has its own key and
	/// defaults to 0, so a new install reads 0 for every pair.
	/// </summary>
	public static int bPlateLock
	{
		get
		{
			return PlayerPrefs.GetInt("bPlateLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bPlateLock", value);
		}
	}

	/// <summary>
	/// This is independent of bPlateLock. Writing one key of a pair never touches the other, so any
	/// rule linking the two must be kept by the callers.
	/// </summary>
	public static int bPlateupdate
	{
		get
		{
			return PlayerPrefs.GetInt("bPlateupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bPlateupdate", value);
		}
	}

	/// <summary>
	/// This is the same Lock and update pattern for the h-prefixed plate, with its own keys, both
	/// defaulting to 0.
	/// </summary>
	public static int hPlateLock
	{
		get
		{
			return PlayerPrefs.GetInt("hPlateLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hPlateLock", value);
		}
	}

	public static int hPlateupdate
	{
		get
		{
			return PlayerPrefs.GetInt("hPlateupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hPlateupdate", value);
		}
	}

	/// <summary>
	/// The stove pairs start here. Each key is read fresh on every get, so a value changed in one
	/// scene is seen by the next scene without reloading.
	/// </summary>
	public static int chickenStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("chickenStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("chickenStoveLock", value);
		}
	}

	public static int chickenStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("chickenStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("chickenStoveupdate", value);
		}
	}

	/// <summary>
	/// This has a separate key from friesLock further down. "friesStoveLock" and "friesLock" are
	/// different entries.
	/// </summary>
	public static int friesStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("friesStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("friesStoveLock", value);
		}
	}

	public static int friesStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("friesStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("friesStoveupdate", value);
		}
	}

	public static int hotStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("hotStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hotStoveLock", value);
		}
	}

	public static int hotStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("hotStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hotStoveupdate", value);
		}
	}

	public static int burgerStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("burgerStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("burgerStoveLock", value);
		}
	}

	public static int burgerStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("burgerStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("burgerStoveupdate", value);
		}
	}

	/// <summary>
	/// "coffeeMachineLock" is a separate key from coffeeLock and from the t2-prefixed machine keys,
	/// so each can be set alone.
	/// </summary>
	public static int coffeeMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("coffeeMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("coffeeMachineLock", value);
		}
	}

	public static int coffeeMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("coffeeMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("coffeeMachineupdate", value);
		}
	}

	/// <summary>
	/// The key text is "bBraedLock", spelled exactly as the property. Direct PlayerPrefs access
	/// must use this spelling to reach the same entry.
	/// </summary>
	public static int bBraedLock
	{
		get
		{
			return PlayerPrefs.GetInt("bBraedLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bBraedLock", value);
		}
	}

	public static int bBraedupdate
	{
		get
		{
			return PlayerPrefs.GetInt("bBraedupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bBraedupdate", value);
		}
	}

	/// <summary>
	/// This is the Lock and update pair for bPatty, with both keys defaulting to 0.
	/// </summary>
	public static int bPattyLock
	{
		get
		{
			return PlayerPrefs.GetInt("bPattyLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bPattyLock", value);
		}
	}

	public static int bPattyupdate
	{
		get
		{
			return PlayerPrefs.GetInt("bPattyupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bPattyupdate", value);
		}
	}

	/// <summary>
	/// The ingredient pairs continue here. Each property maps one to one onto a key of the same
	/// name, with no derived or shared storage.
	/// </summary>
	public static int cheeseLock
	{
		get
		{
			return PlayerPrefs.GetInt("cheeseLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("cheeseLock", value);
		}
	}

	public static int cheeseupdate
	{
		get
		{
			return PlayerPrefs.GetInt("cheeseupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("cheeseupdate", value);
		}
	}

	public static int saladLock
	{
		get
		{
			return PlayerPrefs.GetInt("saladLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("saladLock", value);
		}
	}

	public static int saladupdate
	{
		get
		{
			return PlayerPrefs.GetInt("saladupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("saladupdate", value);
		}
	}

	/// <summary>
	/// "hBraedLock" is spelled like its b-prefixed counterpart, and the two keys stay independent.
	/// </summary>
	public static int hBraedLock
	{
		get
		{
			return PlayerPrefs.GetInt("hBraedLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hBraedLock", value);
		}
	}

	public static int hBraedupdate
	{
		get
		{
			return PlayerPrefs.GetInt("hBraedupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hBraedupdate", value);
		}
	}

	public static int hPattyLock
	{
		get
		{
			return PlayerPrefs.GetInt("hPattyLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hPattyLock", value);
		}
	}

	public static int hPattyupdate
	{
		get
		{
			return PlayerPrefs.GetInt("hPattyupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hPattyupdate", value);
		}
	}

	public static int mustardLock
	{
		get
		{
			return PlayerPrefs.GetInt("mustardLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("mustardLock", value);
		}
	}

	public static int mustardupdate
	{
		get
		{
			return PlayerPrefs.GetInt("mustardupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("mustardupdate", value);
		}
	}

	/// <summary>
	/// The key is "sauseLock", separate from sauseprice and sauseTut, which are stored under their
	/// own names.
	/// </summary>
	public static int sauseLock
	{
		get
		{
			return PlayerPrefs.GetInt("sauseLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("sauseLock", value);
		}
	}

	public static int sauseupdate
	{
		get
		{
			return PlayerPrefs.GetInt("sauseupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("sauseupdate", value);
		}
	}

	/// <summary>
	/// "friesLock" differs from friesStoveLock, so an item and its stove are stored apart.
	/// </summary>
	public static int friesLock
	{
		get
		{
			return PlayerPrefs.GetInt("friesLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("friesLock", value);
		}
	}

	public static int friesupdate
	{
		get
		{
			return PlayerPrefs.GetInt("friesupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("friesupdate", value);
		}
	}

	public static int coffeeLock
	{
		get
		{
			return PlayerPrefs.GetInt("coffeeLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("coffeeLock", value);
		}
	}

	public static int coffeeupdate
	{
		get
		{
			return PlayerPrefs.GetInt("coffeeupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("coffeeupdate", value);
		}
	}

	public static int chickenLock
	{
		get
		{
			return PlayerPrefs.GetInt("chickenLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("chickenLock", value);
		}
	}

	public static int chickenupdate
	{
		get
		{
			return PlayerPrefs.GetInt("chickenupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("chickenupdate", value);
		}
	}

	/// <summary>
	/// This is the last unprefixed item pair before the level settings. It has a default of 0.
	/// </summary>
	public static int cakeLock
	{
		get
		{
			return PlayerPrefs.GetInt("cakeLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("cakeLock", value);
		}
	}

	public static int cakeupdate
	{
		get
		{
			return PlayerPrefs.GetInt("cakeupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("cakeupdate", value);
		}
	}

	/// <summary>
	/// This defaults to 1, not 0, so an unset install reads 1 here.
	/// </summary>
	public static int Level_Locking
	{
		get
		{
			return PlayerPrefs.GetInt("Level_Locking", 1);
		}
		set
		{
			PlayerPrefs.SetInt("Level_Locking", value);
		}
	}

	/// <summary>
	/// The key is "Level_Rating" followed by the decimal level number. For example, LevelNum 3 with
	/// ValueSet 2 stores 2 under "Level_Rating3". Levels 1 and 12 give "Level_Rating1" and
	/// "Level_Rating12", which are distinct.
	/// </summary>
	public static void LevelRattingSetter(int LevelNum, int ValueSet)
	{
		// Any int works as LevelNum, including 0 or a negative value such as -1, which gives
		// "Level_Rating-1". No check limits it to a range.
		PlayerPrefs.SetInt("Level_Rating" + LevelNum, ValueSet);
	}

	/// <summary>
	/// This returns 0 for a level whose key was never written. Because of that, a stored 0 and a
	/// missing rating cannot be told apart.
	/// </summary>
	public static int LevelRattingGetter(int LevelNum)
	{
		// The key is built the same way as in LevelRattingSetter. Both must keep the same prefix,
		// or the ratings that were written can no longer be read.
		return PlayerPrefs.GetInt("Level_Rating" + LevelNum, 0);
	}

	/// <summary>
	/// The default is 0, and this is stored as an int like every other entry. The setter does not
	/// limit which values are allowed.
	/// </summary>
	public static int Ads_Play
	{
		get
		{
			return PlayerPrefs.GetInt("Ads_Play", 0);
		}
		set
		{
			PlayerPrefs.SetInt("Ads_Play", value);
		}
	}

	/// <summary>
	/// The default is 0. This is persisted, so a value written here is still there after the app
	/// restarts once PlayerPrefs has been saved.
	/// </summary>
	public static int Remove_Ads
	{
		get
		{
			return PlayerPrefs.GetInt("Remove_Ads", 0);
		}
		set
		{
			PlayerPrefs.SetInt("Remove_Ads", value);
		}
	}

	/// <summary>
	/// The steamer Lock and update pair follows the same default-0 pattern.
	/// </summary>
	public static int steamerLock
	{
		get
		{
			return PlayerPrefs.GetInt("steamerLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("steamerLock", value);
		}
	}

	public static int steamerupdate
	{
		get
		{
			return PlayerPrefs.GetInt("steamerupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("steamerupdate", value);
		}
	}

	/// <summary>
	/// The tutorial values start here. Each defaults to 0 on a fresh install and keeps whatever int
	/// is written until it changes again.
	/// </summary>
	public static int bBreadtut
	{
		get
		{
			return PlayerPrefs.GetInt("bBreadtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bBreadtut", value);
		}
	}

	/// <summary>
	/// Tap and Drag are two separate keys for the same item, so setting one leaves the other at its
	/// own value.
	/// </summary>
	public static int bPattytutTap
	{
		get
		{
			return PlayerPrefs.GetInt("bPattytutTap", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bPattytutTap", value);
		}
	}

	public static int bPattytutDrag
	{
		get
		{
			return PlayerPrefs.GetInt("bPattytutDrag", 0);
		}
		set
		{
			PlayerPrefs.SetInt("bPattytutDrag", value);
		}
	}

	/// <summary>
	/// "orderServeTut" is separate from t2orderServeTut. The two are written independently.
	/// </summary>
	public static int orderServeTut
	{
		get
		{
			return PlayerPrefs.GetInt("orderServeTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("orderServeTut", value);
		}
	}

	public static int coffeeTut
	{
		get
		{
			return PlayerPrefs.GetInt("coffeeTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("coffeeTut", value);
		}
	}

	public static int cakeTut
	{
		get
		{
			return PlayerPrefs.GetInt("cakeTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("cakeTut", value);
		}
	}

	public static int hBreadtut
	{
		get
		{
			return PlayerPrefs.GetInt("hBreadtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hBreadtut", value);
		}
	}

	public static int hPattytutTap
	{
		get
		{
			return PlayerPrefs.GetInt("hPattytutTap", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hPattytutTap", value);
		}
	}

	public static int hPattytutDrag
	{
		get
		{
			return PlayerPrefs.GetInt("hPattytutDrag", 0);
		}
		set
		{
			PlayerPrefs.SetInt("hPattytutDrag", value);
		}
	}

	public static int friesTut
	{
		get
		{
			return PlayerPrefs.GetInt("friesTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("friesTut", value);
		}
	}

	public static int chickenTut
	{
		get
		{
			return PlayerPrefs.GetInt("chickenTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("chickenTut", value);
		}
	}

	public static int sauseTut
	{
		get
		{
			return PlayerPrefs.GetInt("sauseTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("sauseTut", value);
		}
	}

	public static int mustardTut
	{
		get
		{
			return PlayerPrefs.GetInt("mustardTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("mustardTut", value);
		}
	}

	public static int saladTut
	{
		get
		{
			return PlayerPrefs.GetInt("saladTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("saladTut", value);
		}
	}

	public static int cheeseTut
	{
		get
		{
			return PlayerPrefs.GetInt("cheeseTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("cheeseTut", value);
		}
	}

	/// <summary>
	/// The default is 0, the same as the other tutorial values, under the key "binTut".
	/// </summary>
	public static int binTut
	{
		get
		{
			return PlayerPrefs.GetInt("binTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("binTut", value);
		}
	}

	/// <summary>
	/// The default is 0, so a fresh install reads 0 for music until something is written.
	/// </summary>
	public static int music
	{
		get
		{
			return PlayerPrefs.GetInt("music", 0);
		}
		set
		{
			PlayerPrefs.SetInt("music", value);
		}
	}

	/// <summary>
	/// This is separate from music under its own key "sounds". Both default to 0 and are set
	/// independently.
	/// </summary>
	public static int sounds
	{
		get
		{
			return PlayerPrefs.GetInt("sounds", 0);
		}
		set
		{
			PlayerPrefs.SetInt("sounds", value);
		}
	}

	/// <summary>
	/// The default is 0 under the key "ClaimPref".
	/// </summary>
	public static int ClaimPref
	{
		get
		{
			return PlayerPrefs.GetInt("ClaimPref", 0);
		}
		set
		{
			PlayerPrefs.SetInt("ClaimPref", value);
		}
	}

	/// <summary>
	/// The t2-prefixed keys start here. They are a second, fully separate set: t2Cakeupdate and
	/// cakeupdate, for example, are different entries, and writing one leaves the other unchanged.
	/// </summary>
	public static int t2FishLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishLock", value);
		}
	}

	public static int t2Fishupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Fishupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Fishupdate", value);
		}
	}

	/// <summary>
	/// Each main item in the t2 set has its own Sause and Salad Lock and update pairs, making six
	/// keys per item.
	/// </summary>
	public static int t2FishSauseLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSauseLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSauseLock", value);
		}
	}

	public static int t2FishSauseupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSauseupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSauseupdate", value);
		}
	}

	public static int t2FishSaladLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSaladLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSaladLock", value);
		}
	}

	public static int t2FishSaladupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSaladupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSaladupdate", value);
		}
	}

	/// <summary>
	/// This is the BBQ group of the t2 set, laid out the same way as the Fish group: main, Sause
	/// and Salad pairs, each defaulting to 0.
	/// </summary>
	public static int t2BBQLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQLock", value);
		}
	}

	public static int t2BBQupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQupdate", value);
		}
	}

	public static int t2BBQSauseLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSauseLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSauseLock", value);
		}
	}

	public static int t2BBQSauseupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSauseupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSauseupdate", value);
		}
	}

	public static int t2BBQSaladLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSaladLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSaladLock", value);
		}
	}

	public static int t2BBQSaladupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSaladupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSaladupdate", value);
		}
	}

	/// <summary>
	/// The Kabab group has the same layout, with its own keys.
	/// </summary>
	public static int t2KababLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababLock", value);
		}
	}

	public static int t2Kababupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Kababupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Kababupdate", value);
		}
	}

	public static int t2KababSauseLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSauseLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSauseLock", value);
		}
	}

	public static int t2KababSauseupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSauseupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSauseupdate", value);
		}
	}

	public static int t2KababSaladLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSaladLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSaladLock", value);
		}
	}

	public static int t2KababSaladupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSaladupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSaladupdate", value);
		}
	}

	/// <summary>
	/// The Steak group has the same layout and closes the four main-item groups.
	/// </summary>
	public static int t2SteakLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakLock", value);
		}
	}

	public static int t2Steakupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Steakupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Steakupdate", value);
		}
	}

	public static int t2SteakSauseLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSauseLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSauseLock", value);
		}
	}

	public static int t2SteakSauseupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSauseupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSauseupdate", value);
		}
	}

	public static int t2SteakSaladLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSaladLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSaladLock", value);
		}
	}

	public static int t2SteakSaladupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSaladupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSaladupdate", value);
		}
	}

	/// <summary>
	/// The single-item t2 pairs start here: Cake, Fries, Water, Tissue, Soup, IceCream, Coffee and
	/// the three Juice items.
	/// </summary>
	public static int t2CakeLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2CakeLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2CakeLock", value);
		}
	}

	public static int t2Cakeupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Cakeupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Cakeupdate", value);
		}
	}

	public static int t2FriesLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2FriesLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FriesLock", value);
		}
	}

	public static int t2Friesupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Friesupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Friesupdate", value);
		}
	}

	public static int t2WaterLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2WaterLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2WaterLock", value);
		}
	}

	public static int t2Waterupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Waterupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Waterupdate", value);
		}
	}

	public static int t2TissueLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2TissueLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2TissueLock", value);
		}
	}

	public static int t2Tissueupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Tissueupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Tissueupdate", value);
		}
	}

	public static int t2SoupLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SoupLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SoupLock", value);
		}
	}

	public static int t2Soupupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Soupupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Soupupdate", value);
		}
	}

	public static int t2IceCreamLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2IceCreamLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2IceCreamLock", value);
		}
	}

	public static int t2IceCreamupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2IceCreamupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2IceCreamupdate", value);
		}
	}

	public static int t2CoffeeLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2CoffeeLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2CoffeeLock", value);
		}
	}

	public static int t2Coffeeupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Coffeeupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Coffeeupdate", value);
		}
	}

	/// <summary>
	/// The Y, O and B Juice pairs are three separate sets of keys that share only the naming
	/// pattern.
	/// </summary>
	public static int t2YJuiceLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2YJuiceLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2YJuiceLock", value);
		}
	}

	public static int t2YJuiceupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2YJuiceupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2YJuiceupdate", value);
		}
	}

	public static int t2OJuiceLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2OJuiceLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2OJuiceLock", value);
		}
	}

	public static int t2OJuiceupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2OJuiceupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2OJuiceupdate", value);
		}
	}

	public static int t2BJuiceLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BJuiceLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BJuiceLock", value);
		}
	}

	public static int t2BJuiceupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BJuiceupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BJuiceupdate", value);
		}
	}

	/// <summary>
	/// The t2 plate pairs follow, one per main item. "t2FishPlateLock" is distinct from t2FishLock
	/// and t2FishStoveLock.
	/// </summary>
	public static int t2FishPlateLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishPlateLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishPlateLock", value);
		}
	}

	public static int t2FishPlateupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishPlateupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishPlateupdate", value);
		}
	}

	public static int t2BBQPlateLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQPlateLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQPlateLock", value);
		}
	}

	public static int t2BBQPlateupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQPlateupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQPlateupdate", value);
		}
	}

	public static int t2KababPlateLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababPlateLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababPlateLock", value);
		}
	}

	public static int t2KababPlateupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababPlateupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababPlateupdate", value);
		}
	}

	public static int t2SteakPlateLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakPlateLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakPlateLock", value);
		}
	}

	public static int t2SteakPlateupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakPlateupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakPlateupdate", value);
		}
	}

	/// <summary>
	/// The t2 stove pairs follow, again one per main item, each defaulting to 0.
	/// </summary>
	public static int t2FishStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishStoveLock", value);
		}
	}

	public static int t2FishStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishStoveupdate", value);
		}
	}

	public static int t2BBQStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQStoveLock", value);
		}
	}

	public static int t2BBQStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQStoveupdate", value);
		}
	}

	public static int t2KababStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababStoveLock", value);
		}
	}

	public static int t2KababStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababStoveupdate", value);
		}
	}

	public static int t2SteakStoveLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakStoveLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakStoveLock", value);
		}
	}

	public static int t2SteakStoveupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakStoveupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakStoveupdate", value);
		}
	}

	/// <summary>
	/// The t2 machine pairs start here. Each "...MachineLock" key is distinct from the matching
	/// item's Lock key.
	/// </summary>
	public static int t2SoupMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2SoupMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SoupMachineLock", value);
		}
	}

	public static int t2SoupMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2SoupMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SoupMachineupdate", value);
		}
	}

	/// <summary>
	/// The key starts with a lowercase "t2coffee", while the item pair above uses "t2Coffee". The
	/// exact text has to match for the same entry to be found.
	/// </summary>
	public static int t2coffeeMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2coffeeMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2coffeeMachineLock", value);
		}
	}

	public static int t2coffeeMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2coffeeMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2coffeeMachineupdate", value);
		}
	}

	public static int t2IceCreamMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2IceCreamMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2IceCreamMachineLock", value);
		}
	}

	public static int t2IceCreamMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2IceCreamMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2IceCreamMachineupdate", value);
		}
	}

	public static int t2YJuiceMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2YJuiceMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2YJuiceMachineLock", value);
		}
	}

	public static int t2YJuiceMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2YJuiceMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2YJuiceMachineupdate", value);
		}
	}

	public static int t2OJuiceMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2OJuiceMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2OJuiceMachineLock", value);
		}
	}

	public static int t2OJuiceMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2OJuiceMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2OJuiceMachineupdate", value);
		}
	}

	public static int t2BJuiceMachineLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2BJuiceMachineLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BJuiceMachineLock", value);
		}
	}

	public static int t2BJuiceMachineupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2BJuiceMachineupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BJuiceMachineupdate", value);
		}
	}

	/// <summary>
	/// The Corn and Cola pairs are the last t2 Lock and update pairs.
	/// </summary>
	public static int t2CornLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2CornLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2CornLock", value);
		}
	}

	public static int t2Cornupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Cornupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Cornupdate", value);
		}
	}

	public static int t2ColaLock
	{
		get
		{
			return PlayerPrefs.GetInt("t2ColaLock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2ColaLock", value);
		}
	}

	public static int t2Colaupdate
	{
		get
		{
			return PlayerPrefs.GetInt("t2Colaupdate", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Colaupdate", value);
		}
	}

	/// <summary>
	/// The t2 prices start here. Main items default to 7, their Sause to 4 and their Salad to 5.
	/// </summary>
	public static int t2Fishprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Fishprice", 7);
		}
		set
		{
			PlayerPrefs.SetInt("t2Fishprice", value);
		}
	}

	/// <summary>
	/// The default is 4, lower than the main item's 7 and the Salad's 5 in this group.
	/// </summary>
	public static int t2FishSauseprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSauseprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSauseprice", value);
		}
	}

	public static int t2FishSaladprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSaladprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSaladprice", value);
		}
	}

	public static int t2BBQprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQprice", 7);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQprice", value);
		}
	}

	public static int t2BBQSauseprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSauseprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSauseprice", value);
		}
	}

	public static int t2BBQSaladprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSaladprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSaladprice", value);
		}
	}

	public static int t2Kababprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Kababprice", 7);
		}
		set
		{
			PlayerPrefs.SetInt("t2Kababprice", value);
		}
	}

	public static int t2KababSauseprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSauseprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSauseprice", value);
		}
	}

	public static int t2KababSaladprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSaladprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSaladprice", value);
		}
	}

	public static int t2Steakprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Steakprice", 7);
		}
		set
		{
			PlayerPrefs.SetInt("t2Steakprice", value);
		}
	}

	public static int t2SteakSauseprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSauseprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSauseprice", value);
		}
	}

	public static int t2SteakSaladprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSaladprice", 5);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSaladprice", value);
		}
	}

	/// <summary>
	/// Tissue, Water and Fries default to 3, the lowest t2 prices.
	/// </summary>
	public static int t2Tissueprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Tissueprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("t2Tissueprice", value);
		}
	}

	public static int t2Waterprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Waterprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("t2Waterprice", value);
		}
	}

	public static int t2Friesprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Friesprice", 3);
		}
		set
		{
			PlayerPrefs.SetInt("t2Friesprice", value);
		}
	}

	public static int t2Cakeprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Cakeprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2Cakeprice", value);
		}
	}

	/// <summary>
	/// Coffee and the three Juice prices default to 8, the highest defaults in the class.
	/// </summary>
	public static int t2Coffeeprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Coffeeprice", 8);
		}
		set
		{
			PlayerPrefs.SetInt("t2Coffeeprice", value);
		}
	}

	/// <summary>
	/// IceCream and Soup both default to 7.
	/// </summary>
	public static int t2IceCreamprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2IceCreamprice", 7);
		}
		set
		{
			PlayerPrefs.SetInt("t2IceCreamprice", value);
		}
	}

	public static int t2Soupprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Soupprice", 7);
		}
		set
		{
			PlayerPrefs.SetInt("t2Soupprice", value);
		}
	}

	public static int t2YJuiceprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2YJuiceprice", 8);
		}
		set
		{
			PlayerPrefs.SetInt("t2YJuiceprice", value);
		}
	}

	public static int t2OJuiceprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2OJuiceprice", 8);
		}
		set
		{
			PlayerPrefs.SetInt("t2OJuiceprice", value);
		}
	}

	public static int t2BJuiceprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2BJuiceprice", 8);
		}
		set
		{
			PlayerPrefs.SetInt("t2BJuiceprice", value);
		}
	}

	/// <summary>
	/// Corn and Cola default to 4.
	/// </summary>
	public static int t2Cornprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Cornprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2Cornprice", value);
		}
	}

	public static int t2Colaprice
	{
		get
		{
			return PlayerPrefs.GetInt("t2Colaprice", 4);
		}
		set
		{
			PlayerPrefs.SetInt("t2Colaprice", value);
		}
	}

	/// <summary>
	/// This defaults to 1, like the unprefixed Level_Locking, but is stored separately.
	/// </summary>
	public static int t2Level_Locking
	{
		get
		{
			return PlayerPrefs.GetInt("t2Level_Locking", 1);
		}
		set
		{
			PlayerPrefs.SetInt("t2Level_Locking", value);
		}
	}

	/// <summary>
	/// The prefix "t2Level_Rating" keeps these keys apart from LevelRattingSetter's. For example,
	/// LevelNum 2 writes "t2Level_Rating2", while the other method writes "Level_Rating2".
	/// </summary>
	public static void t2LevelRattingSetter(int LevelNum, int ValueSet)
	{
		PlayerPrefs.SetInt("t2Level_Rating" + LevelNum, ValueSet);
	}

	/// <summary>
	/// This returns 0 for a level that was never rated, the same as the unprefixed getter, but it
	/// reads only t2-prefixed keys.
	/// </summary>
	public static int t2LevelRattingGetter(int LevelNum)
	{
		return PlayerPrefs.GetInt("t2Level_Rating" + LevelNum, 0);
	}

	/// <summary>
	/// The t2 tutorial values start here. The four main items each have separate Tap and Drag keys.
	/// </summary>
	public static int t2FishtutTap
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishtutTap", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishtutTap", value);
		}
	}

	public static int t2FishtutDrag
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishtutDrag", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishtutDrag", value);
		}
	}

	public static int t2BBQtutTap
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQtutTap", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQtutTap", value);
		}
	}

	public static int t2BBQtutDrag
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQtutDrag", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQtutDrag", value);
		}
	}

	public static int t2KababtutTap
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababtutTap", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababtutTap", value);
		}
	}

	public static int t2KababtutDrag
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababtutDrag", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababtutDrag", value);
		}
	}

	public static int t2SteaktutTap
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteaktutTap", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteaktutTap", value);
		}
	}

	public static int t2SteaktutDrag
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteaktutDrag", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteaktutDrag", value);
		}
	}

	/// <summary>
	/// Each main item also has separate Salad and Sause tutorial keys, giving eight keys from here
	/// down to t2SteakSausetut.
	/// </summary>
	public static int t2FishSaladtut
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSaladtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSaladtut", value);
		}
	}

	public static int t2FishSausetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2FishSausetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2FishSausetut", value);
		}
	}

	public static int t2BBQSaladtut
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSaladtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSaladtut", value);
		}
	}

	public static int t2BBQSausetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2BBQSausetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BBQSausetut", value);
		}
	}

	public static int t2KababSaladtut
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSaladtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSaladtut", value);
		}
	}

	public static int t2KababSausetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2KababSausetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2KababSausetut", value);
		}
	}

	public static int t2SteakSaladtut
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSaladtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSaladtut", value);
		}
	}

	public static int t2SteakSausetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2SteakSausetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2SteakSausetut", value);
		}
	}

	/// <summary>
	/// The single-item t2 tutorial keys follow. Each defaults to 0.
	/// </summary>
	public static int t2Coffeetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Coffeetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Coffeetut", value);
		}
	}

	public static int t2BJuicetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2BJuicetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2BJuicetut", value);
		}
	}

	public static int t2OJuicetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2OJuicetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2OJuicetut", value);
		}
	}

	public static int t2YJuicetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2YJuicetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2YJuicetut", value);
		}
	}

	public static int t2Souptut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Souptut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Souptut", value);
		}
	}

	/// <summary>
	/// The key is "t2Icecreamtut" with a lowercase c, unlike the IceCream keys above. Direct
	/// PlayerPrefs access must match this exact text.
	/// </summary>
	public static int t2Icecreamtut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Icecreamtut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Icecreamtut", value);
		}
	}

	public static int t2Caketut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Caketut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Caketut", value);
		}
	}

	public static int t2Friestut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Friestut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Friestut", value);
		}
	}

	public static int t2Watertut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Watertut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Watertut", value);
		}
	}

	public static int t2Tissuetut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Tissuetut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Tissuetut", value);
		}
	}

	public static int t2Corntut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Corntut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Corntut", value);
		}
	}

	public static int t2Colatut
	{
		get
		{
			return PlayerPrefs.GetInt("t2Colatut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2Colatut", value);
		}
	}

	/// <summary>
	/// This is separate from the unprefixed orderServeTut and defaults to 0.
	/// </summary>
	public static int t2orderServeTut
	{
		get
		{
			return PlayerPrefs.GetInt("t2orderServeTut", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2orderServeTut", value);
		}
	}

	/// <summary>
	/// The default is 0 under the key "t2lock". It has no link to any other Lock key here.
	/// </summary>
	public static int t2lock
	{
		get
		{
			return PlayerPrefs.GetInt("t2lock", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2lock", value);
		}
	}

	/// <summary>
	/// This is stored on its own, so setting t2lock does not change it and each must be written by
	/// callers.
	/// </summary>
	public static int t2lockpopUp
	{
		get
		{
			return PlayerPrefs.GetInt("t2lockpopUp", 0);
		}
		set
		{
			PlayerPrefs.SetInt("t2lockpopUp", value);
		}
	}

	/// <summary>
	/// This is a plain static field, not a PlayerPrefs entry. It starts false each time the program
	/// runs, is shared by all code in the process, and is lost on exit.
	/// </summary>
	public static bool shopOpen;

	/// <summary>
	/// The xp fields from here to the end are mutable statics with fixed initial values of 1 or 2.
	/// A change made while running lasts only until the program restarts.
	/// </summary>
	public static int bbreadxp = 1;

	public static int hbreadxp = 1;

	public static int bpattyxp = 1;

	public static int hpattyxp = 1;

	public static int cheesexp = 1;

	public static int saladxp = 1;

	public static int mustardxp = 1;

	public static int sausexp = 1;

	/// <summary>
	/// This starts at 2, as do friesxp, cakexp and coffeexp, while the unprefixed ingredients above
	/// start at 1.
	/// </summary>
	public static int chickenxp = 2;

	public static int friesxp = 2;

	public static int cakexp = 2;

	public static int coffeexp = 2;

	/// <summary>
	/// The t2 xp values start here. Main items start at 2 and their Sause and Salad at 1.
	/// </summary>
	public static int t2Fishxp = 2;

	public static int t2FishSausexp = 1;

	public static int t2FishSaladxp = 1;

	public static int t2BBQxp = 2;

	public static int t2BBQSausexp = 1;

	public static int t2BBQSaladxp = 1;

	public static int t2Kababxp = 2;

	public static int t2KababSausexp = 1;

	public static int t2KababSaladxp = 1;

	public static int t2Steakxp = 2;

	public static int t2SteakSausexp = 1;

	public static int t2SteakSaladxp = 1;

	/// <summary>
	/// Tissue, Water, Fries, Cake, Soup, Corn and Cola start at 1, while Coffee, IceCream and the
	/// Juices start at 2.
	/// </summary>
	public static int t2Tissuexp = 1;

	public static int t2Waterxp = 1;

	public static int t2Friesxp = 1;

	public static int t2Cakexp = 1;

	public static int t2Coffeexp = 2;

	public static int t2IceCreamxp = 2;

	public static int t2Soupxp = 1;

	public static int t2YJuicexp = 2;

	public static int t2OJuicexp = 2;

	public static int t2BJuicexp = 2;

	public static int t2Cornxp = 1;

	/// <summary>
	/// This is the last xp value, starting at 1. Like the rest, it is never read from or written to
	/// PlayerPrefs.
	/// </summary>
	public static int t2Colaxp = 1;
}
