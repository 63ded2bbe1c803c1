/*
 * Main menu controller. After a one-second delay it shows a top banner unless ads were removed,
 * and its handlers switch scenes or change values stored in Preferences.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class MainScManager : MonoBehaviour
{
  IEnumerator Start()
  {
    // Start is a coroutine, so the banner request comes one second after the scene starts.
    yield return new WaitForSeconds(1f);
    // Only the exact value 0 shows the banner; any other value skips it.
    if (Preferences.Remove_Ads == 0)
    {
      ElneRexAds.ShowBanner(ElneRexAds.BannerPosition.TopSmart);
      Debug.Log("BannerShow");
    }
  }

  // Update is called once per frame
  void Update()
  {
  }

  public void ShopOpen()
  {
    // The static flag is set before the scene load so that it is already true when LevelScene
    // starts.
    Preferences.shopOpen = true;
    SceneManager.LoadScene("LevelScene");
  }
  public void PlayClick()
  {
    SceneManager.LoadScene(5);
  }

  public void Table2LevelMap()
  {
    SceneManager.LoadScene(5);
  }
  public void LevelUnlock()
  {
    Preferences.Level_Locking = 40;
  }
  public void Coins()
  {
    Preferences.totalCoins += 500;
  }
  private void rate_us()
  {
    // The store page address is built from the running app's own identifier.
    Application.OpenURL("https://play.google.com/store/apps/details?id=" + Application.identifier);
  }
  private void more_games()
  {
    Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
  }
  private void clickOnPrivacyLink()
  {
    Application.OpenURL("https://privacy.example/privacy-policy");
  }
}
