using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Keeps the spin-wheel cooldown running across pauses and scene changes by saving the remaining
/// seconds and the save time in PlayerPrefs.
/// </summary>
public class TimeHandler : MonoBehaviour {

	[Header("UI Elements")]
	public GameObject SpinObj;
	public Button SpinBt;
	public Text textForSpinWheelTimer;
	[Header("Other Variables")]
	public int minForCountDown;
	[Header("Other Variables")]
	public int secForCountDown;
	[Header("Other Variables")]
	public int hourForCountDown;
	public int timer;
	public long currentMiliSeconds;
	public long storedMiliSeconds;

	Coroutine spinWheelCounterCoroutine;



	// Use this for initialization
	void Start () {
		calculateTimer ();
	}

	//This function restores the remaining countdown from the stored preferences.
	public void calculateTimer()
	{
		// Nothing is restored unless a cooldown was marked running.
		if (PlayerPrefs.GetInt ("isTimerRunningForSpinWheel") == 1) {

			SpinBt.interactable = false;
			SpinBt.GetComponent<Animator> ().enabled = false;
			string TimeTaken = PlayerPrefs.GetString("SpinWheelTimeInMiliSecondsToStore");
			storedMiliSeconds = System.Convert.ToInt64(TimeTaken);
			// DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds.
			currentMiliSeconds = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
			//get the stored seconds from player preferences
			int timeToStore = PlayerPrefs.GetInt("SpinWheelTimeToStore",0);
			Debug.Log("Got Stored Seconds "+timeToStore);
			//find the difference between the current time and stored time
			currentMiliSeconds -= storedMiliSeconds;
			long diffinSeconds = currentMiliSeconds;
			diffinSeconds = diffinSeconds/1000;
			//subtract the difference from the stored time(in seconds)
			int totalTimeInSeconds = (int)(timeToStore-diffinSeconds);
			if(totalTimeInSeconds>0){
				//process the time and set the countdown values
				hourForCountDown = totalTimeInSeconds/3600;
				int remSeconds=totalTimeInSeconds-hourForCountDown*3600;
				int minutesToMinus=remSeconds/60;
				int secondsToMinus=hourForCountDown*3600+minutesToMinus*60;
				secForCountDown = (totalTimeInSeconds-secondsToMinus);
				minForCountDown = minutesToMinus;
				Debug.Log("Got Hours "+hourForCountDown+ "Got Minutes "+minForCountDown + "Got Seconds " +secForCountDown);
			}else{
				// An expired cooldown still starts the coroutine, which ends it after one tick and
				// re-enables the button.
				minForCountDown = 0;
				secForCountDown = 0;
				hourForCountDown = 0;
			}
			//start the spinwheel countdown
			if (spinWheelCounterCoroutine != null) {
				StopCoroutine (spinWheelCounterCoroutine);
			}
			spinWheelCounterCoroutine = StartCoroutine (counterStartForSpinWheel ());
		}
	}


	//This function used for saving values before leaving the scene
	void OnDestroy()
	{
		saveSpinWheelValuesOnApllicationQuit ();
	}
	//This function is used to save the time and the in progress spinwheel time to preferences.
	public void saveSpinWheelValuesOnApllicationQuit()
	{
		// Stores the current time and remaining seconds together; calculateTimer needs both to
		// recompute the rest.
		if (PlayerPrefs.GetInt ("isTimerRunningForSpinWheel") == 1) {
			currentMiliSeconds = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
			// The long is stored as a string because PlayerPrefs has no 64-bit integer setter.
			string avoidScientificNotation =currentMiliSeconds.ToString();
			PlayerPrefs.SetString ("SpinWheelTimeInMiliSecondsToStore", avoidScientificNotation);


			// 1 hour, 2 minutes, 5 seconds are stored as 3725.
			int timeStore = hourForCountDown*3600;
			timeStore+= minForCountDown*60;
			timeStore+= secForCountDown;
			Debug.Log("Stored Hours "+hourForCountDown+ "Stored Minutes "+minForCountDown + "Stored Seconds " +secForCountDown + "Stored Seconds in Pl "+timeStore);
			PlayerPrefs.SetInt ("SpinWheelTimeToStore", timeStore); 
		}
	}


	IEnumerator counterStartForSpinWheel()
	{
		// Shows the value, then decrements, so the display lags one second behind the fields.
		while(true)
		{
			//Function to Udate the text of timer
			textForSpinWheelTimer.text =hourForCountDown.ToString()+":"+minForCountDown.ToString() + ":" + secForCountDown.ToString();
			//Emediately seconds start reduce by 1 per second.
			secForCountDown--;
			//wait for one second
			yield return new WaitForSeconds(1);
			//Check if timer is completed.
			if(minForCountDown<=0 && secForCountDown<=0 && hourForCountDown<=0)
			{
				break;
			}
			if(secForCountDown < 0)
			{
				secForCountDown = 59;
				minForCountDown--;
				// When minutes go below 0 an hour is borrowed and minutes reset to 59.
				if (minForCountDown < 0) {
					hourForCountDown--;
					minForCountDown=59;
				}
			}
		}
		//Stop set buttons accordingly
		PlayerPrefs.SetInt ("isTimerRunningForSpinWheel",0);
		SpinBt.interactable = true;
		SpinBt.GetComponent<Animator> ().enabled = true;
	}

	//This function is used to start the timer
	public void buttonPressed()
	{
		PlayerPrefs.SetInt ("firstSpinWheelRuns", 1);
		SpinBt.interactable = false;
		SpinBt.GetComponent<Animator> ().enabled = false;
		//set timer to store
		hourForCountDown = timer/60;
		minForCountDown = timer-hourForCountDown*60;
		secForCountDown = 0;
		PlayerPrefs.SetInt ("isTimerRunningForSpinWheel",1);
		currentMiliSeconds = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
		//save time in miliseconds to playerprefs while avoiding scientific notation


		string avoidScientificNotation =currentMiliSeconds.ToString();
		PlayerPrefs.SetString ("SpinWheelTimeInMiliSecondsToStore", avoidScientificNotation);
		if (spinWheelCounterCoroutine != null) {
			StopCoroutine (spinWheelCounterCoroutine);
		}
		spinWheelCounterCoroutine = StartCoroutine (counterStartForSpinWheel ());
	}

	//This function handles when application closes and the time needs to be stored
	public void OnApplicationPause(bool pauseStatus)
	{
		// Pausing saves the state; resuming recomputes it from the elapsed wall-clock time.
		if (pauseStatus == true) {
			saveSpinWheelValuesOnApllicationQuit ();
		} else {
			calculateTimer ();
		}
	}


}
