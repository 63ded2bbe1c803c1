/*
 * Applies the saved music and sound settings at startup and lets the player toggle them; 0 means
 * on and 1 means off for both Preferences.music and Preferences.sounds. Sound is silenced by
 * disabling every enabled AudioSource in the scene and remembering those sources in
 * disabledSources, so EnableSound can turn back on exactly those. The class also animates the
 * settings and reset dialogs, wipes saved data on reset and opens the privacy policy link.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;


public class Setting : MonoBehaviour
{
    public GameObject settings_dialouge;
    public GameObject reset_dialogue;
    public AudioSource bg_sound;
    public GameObject cam;

    public GameObject music_button;
    public GameObject sound_button;
    public string privacy_policy_link;

    public Sprite music_on_sp;

    public Sprite sound_on_sp;

    public Sprite music_off_sp;

    public Sprite sound_off_sp;

    /// <summary>
    /// Holds the sources this script turned off. Only these are turned back on, after which the
    /// list is emptied.
    /// </summary>
    List<AudioSource> disabledSources = new List<AudioSource>();

    // Start is called before the first frame update
    void Start()
    {
        // Values other than 0 and 1 leave bg_sound and the button sprites unchanged.
        if (Preferences.music == 0)
        {
            bg_sound.Play();
            if (music_button != null)
            {
                music_button.GetComponent<Image>().sprite = music_on_sp;
            }
        }
        else if (Preferences.music == 1)
        {
            bg_sound.Stop();
            if (music_button != null)
            {
                music_button.GetComponent<Image>().sprite = music_off_sp;
            }
        }
        if (Preferences.sounds == 0)
        {
            EnableSound();
            if (sound_button != null)
            {
                sound_button.GetComponent<Image>().sprite = sound_on_sp;
            }
        }
        else if (Preferences.sounds == 1)
        {
            DisableSound();
            if (sound_button != null)
            {
                sound_button.GetComponent<Image>().sprite = sound_off_sp;
            }
        }
    }

    public void DisableSound()
    {
        // FindObjectsOfType returns only components on active objects, so sources on inactive
        // objects are neither disabled nor recorded.
        AudioSource[] sources = FindObjectsOfType<AudioSource>();
        for (int i = 0; i < sources.Length; i++)
        {
            if (sources[i].enabled == true)
            {
                disabledSources.Add(sources[i]);
            }
        }
        foreach (AudioSource source in disabledSources)
        {
            source.GetComponent<AudioSource>().enabled = false;
        }
        // bg_sound is one of the sources just disabled, so it is turned back on when music is on.
        // This keeps music and sound effects independent.
        if (Preferences.music == 0)
        {
            bg_sound.enabled = true;
            bg_sound.Play();
        }
    }
    public void EnableSound()
    {
        foreach (AudioSource source in disabledSources)
        {
            source.GetComponent<AudioSource>().enabled = true;
        }
        disabledSources.Clear();
        // Re-enabling the list can turn bg_sound back on, so it is disabled again when music is
        // off.
        if (Preferences.music == 1)
        {
            bg_sound.enabled = false;
            bg_sound.Stop();
        }
    }
    public void ShowAd()
    {
      // Requests an interstitial ad through the ad wrapper.
      ElneRexAds.Show_Interstatial();
       
    }
    public void OpenSettingsPanel()
    {
        // The panel is hidden by zero scale. Opening tweens it to full size over 2 seconds with a
        // bounce; closing shrinks it linearly in 1 second.
        settings_dialouge.transform.DOScale(Vector3.one, 2f).SetEase(Ease.OutBounce);
    }

    public void CloseSettingsPanel()
    {
        settings_dialouge.transform.DOScale(Vector3.zero, 1f).SetEase(Ease.Linear);
    }

    public void MusicButton()
    {
        if (Preferences.music == 0)
        {
            Preferences.music = 1;
            bg_sound.Stop();
            // music_button and sound_button must be assigned here, because these toggles do not
            // check for null as Start does.
            music_button.GetComponent<Image>().sprite = music_off_sp;
        }
        else if (Preferences.music == 1)
        {
            Preferences.music = 0;
            // Enabled first because DisableSound may have left the component disabled.
            bg_sound.enabled = true;
            bg_sound.Play();
            music_button.GetComponent<Image>().sprite = music_on_sp;
        }
    }
    public void SoundsButton()
    {
        if (Preferences.sounds == 0)
        {
            Preferences.sounds = 1;
            DisableSound();
            sound_button.GetComponent<Image>().sprite = sound_off_sp;
        }
        else if (Preferences.sounds == 1)
        {
            Preferences.sounds = 0;
            EnableSound();
            sound_button.GetComponent<Image>().sprite = sound_on_sp;
        }
    }

    public void ShowReset_Dialogue()
    {

        // Rebind resets the animator to its default state, so the clip starts from the beginning
        // each time. The dialog's scale is then set to 1 so it becomes visible.
        reset_dialogue.transform.GetChild(0).GetComponent<Animator>().Rebind();
        Animator anim = reset_dialogue.transform.GetChild(0).GetComponent<Animator>();
        anim.Play("reset_dialogue_anim");
        reset_dialogue.transform.GetChild(0).GetComponent<Animator>().enabled = true;
        reset_dialogue.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    public void CloseReset_Dialogue()
    {
        reset_dialogue.transform.GetChild(0).GetComponent<Animator>().Rebind();
        Animator anim = reset_dialogue.transform.GetChild(0).GetComponent<Animator>();
        anim.Play("reset_dialogue_off");
        reset_dialogue.transform.GetChild(0).GetComponent<Animator>().enabled = true;
    }

    public void ResetGameData()
    {
        // Removes every saved key, then loads the scene at build index 2.
        PlayerPrefs.DeleteAll();
        CloseReset_Dialogue();
        SceneManager.LoadScene(2);
    }
    public void PrivacypolicyLink()
    {
        // Opens the configured address in the system browser, then closes the settings panel.
        Application.OpenURL(privacy_policy_link);     
        CloseSettingsPanel();
    }
}
