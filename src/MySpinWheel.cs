/*
 * Measures the time since a timestamp stored in PlayerPrefs and counts an h:m:ss label down from
 * that gap, once per second. The current timestamp is saved back when the object is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MySpinWheel : MonoBehaviour
{
    public Text Timer;
    long currentMiliSeconds;
    long storedMiliSeconds;
    int totalSeconds;
    int hours;
    int minutes;
    int seconds;


    // Start is called before the first frame update
    void Start()
    {
        
    }
    IEnumerator SpinTimer()
    {
        // DateTime ticks are 100 ns each, so dividing by TicksPerMillisecond (10,000) gives
        // milliseconds.
        currentMiliSeconds = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
        // A missing key parses as 0.
        storedMiliSeconds = long.Parse(PlayerPrefs.GetString("storeTimeSeconds", "0"));

        print("Current Time Spane : " + (currentMiliSeconds) + " StoreTimeSpane ; " + (storedMiliSeconds) + " Difference is : "+ (currentMiliSeconds-storedMiliSeconds));

        double differnce = currentMiliSeconds - storedMiliSeconds;
        print("Difference is :" +differnce);

        // Example: a gap of 3,725,000 ms is 3725 s, shown as 1:2:05 and then 1:2:04 a second
        // later. Minutes and hours are not zero-padded.
        totalSeconds = (int)(differnce / 1000);


        while (totalSeconds > 0)
        {
            seconds = totalSeconds % 60;
            minutes = totalSeconds / 60 % 60;
            hours = totalSeconds / 3600;
            totalSeconds--;
            Timer.text = hours + ":" + minutes + ":" + seconds.ToString("00");
            yield return new WaitForSeconds(1f);
        }
    }
    public void TimerStore()
    {
        // Saves the value taken when SpinTimer started, not the time of this call.
        PlayerPrefs.SetString("storeTimeSeconds",currentMiliSeconds.ToString());
    }

    void OnDestroy()
    {
        TimerStore();
    }
}
