using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MySpinWheel : MonoBehaviour
{
    public Text Timer;
    long currentMiliSeconds;
    long storeTimeSeconds;
    int totalSeconds;
    int totalhours;
    int totalminutes;
    int totalseconds;


    // Start is called before the first frame update
    void Start()
    {
        
    }
    /// <summary>
    /// DateTime ticks are 100 ns, so ticks/10,000 gives milliseconds. The saved value is in the
    /// same unit.
    /// </summary>
    IEnumerator SpinTimer()
    {
        currentMiliSeconds = System.DateTime.Now.Ticks/10000;
        // With no saved key the stored time is 0, so the difference is the full current value.
        storeTimeSeconds = long.Parse(PlayerPrefs.GetString("storeTimeSeconds", "0"));

        print("Current Time Spane : " + (currentMiliSeconds) + " StoreTimeSpane ; " + (storeTimeSeconds) + " Difference is : "+ (currentMiliSeconds-storeTimeSeconds));

        double differnce = long.Parse((currentMiliSeconds - storeTimeSeconds).ToString());
        print("Difference is :" +differnce);

        totalSeconds = (int)(differnce / 1000);


        // Counts down one per second and stops without writing anything when it reaches zero.
        while (totalSeconds > 0)
        {
            totalseconds = totalSeconds % 60;
            totalminutes = totalSeconds / 60 % 60;
            totalhours = totalSeconds / 3600;
            totalSeconds--;
            Timer.text = totalhours + ":" + totalminutes + ":" + totalseconds.ToString("00");
            yield return new WaitForSeconds(1f);
        }
    }
    /// <summary>
    /// Runs on destroy, so the current value is saved whenever this object goes away.
    /// </summary>
    public void TimerStore()
    {
        PlayerPrefs.SetString("storeTimeSeconds",currentMiliSeconds.ToString());
    }

    void OnDestroy()
    {
        TimerStore();
    }
}
