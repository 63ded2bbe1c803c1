/*
 * Shows the first-launch privacy popup and the Escape-key popups, and handles the popup buttons
 * that open links, load scenes or quit. Start shows the policy popup on scene 0 until
 * accept_btn_fun saves the acceptance flag; after that, scene 0 forwards straight to scene 1.
 * Popups open by enabling this object's Animator, after a Rebind on the Escape path, while sounds
 * and particles play alongside.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PopUpScript : MonoBehaviour {

	public GameObject privacy_policy;
	public GameObject exit_game;
	public GameObject rate_game;
	public string Android_Rate_us_link;
	public string IOS_Rate_us_link;
	public string Android_MoreGame_link;
	public string IOS_MoreGames_link;
	public string Android_Privacy_policy_link;
	public string IOS_privacy_policy_link;
	public string[] In_House_Game_links;
	public AudioSource anim_sound;
	public AudioSource click_sound;
	public ParticleSystem particles;

	void Start () {
		if(SceneManager.GetActiveScene().buildIndex == 0){
			// GetInt returns 0 when the flag was never saved, so a first launch shows the policy.
			if(PlayerPrefs.GetInt("privacy_policy_scene") == 0){
				privacy_policy.SetActive(true);
				gameObject.GetComponent<Animator> ().enabled = true;
				particles.Play ();
			}
			else{
				SceneManager.LoadScene (1);
			}
		}

	}

	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			// Escape does nothing on scenes 0 and 1. Scene 2 shows the exit popup, and any higher
			// scene shows the rate popup.
			if(SceneManager.GetActiveScene().buildIndex != 0){
				if(SceneManager.GetActiveScene().buildIndex == 2){
					anim_sound.Play();
					exit_game.SetActive(true);
					// Rebind resets the Animator so the popup animation replays from its start
					// each time Escape is pressed.
					gameObject.GetComponent<Animator>().Rebind();
					gameObject.GetComponent<Animator> ().enabled = true;
					particles.Play ();
				}
				else if(SceneManager.GetActiveScene().buildIndex >2){
					anim_sound.Play();
					rate_game.SetActive(true);
					gameObject.GetComponent<Animator>().Rebind();
					gameObject.GetComponent<Animator> ().enabled = true;
					particles.Play ();
				}
			}
		}
	}

	public void stop_animator(){
		gameObject.GetComponent<Animator> ().enabled = false;
	}

	/// <summary>
	/// n is 1-based: n = 1 opens In_House_Game_links[0], while 0 or a value past the array length
	/// throws IndexOutOfRangeException.
	/// </summary>
	public void In_House_Advertisement(int n){
		click_sound.Play ();
		Application.OpenURL (In_House_Game_links [n-1]);
	}

	public void rate_btn_fun(){
		click_sound.Play ();
		// Reads only the Android link field; the IOS link fields are not used by these buttons.
		Application.OpenURL (Android_Rate_us_link);
	}

	public void more_btn_fun(){
		click_sound.Play ();
		Application.OpenURL (Android_MoreGame_link);
	}

	public void privacy_btn_fun(){
		click_sound.Play ();
		Application.OpenURL (Android_Privacy_policy_link);
	}

	public void exit_game_btn_fun(){
		click_sound.Play ();
		Application.Quit ();
	}
		
	public void accept_btn_fun(){
		click_sound.Play ();
		PlayerPrefs.SetInt ("privacy_policy_scene", 1);
		SceneManager.LoadScene(1);
	}

	public void no_btn(){
		click_sound.Play ();
		gameObject.GetComponent<Animator>().enabled = false;
		gameObject.GetComponent<Animator>().Rebind();
		// Scaling x and y to zero hides the popup without deactivating this object, so its Update
		// keeps handling Escape.
		gameObject.transform.localScale = new Vector3 (0f, 0f, 1f);
		exit_game.SetActive (false);
    }
	public void later_btn_fun(){
		click_sound.Play ();
		SceneManager.LoadScene(2);
	}

}
