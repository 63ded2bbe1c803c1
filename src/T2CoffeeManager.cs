/*
 * Shows coffee machines according to the saved upgrade level. First it hides the first three
 * children. Levels 0, 1 and 2 then enable 1, 2 or 3 machines, with making times of 6, 5 or 3
 * seconds. When the machine is locked, all of them stay hidden and no tutorial is scheduled.
 */
using UnityEngine;

public class T2CoffeeManager : MonoBehaviour
{
    public float coffeeMakeTime;
    void Awake()
    {
        UpgradeCoffee();
    }
    public void UpgradeCoffee()
    {
        machinesHide(3);
        if (Preferences.t2coffeeMachineLock == 1)
        {
            if (Preferences.t2coffeeMachineupdate == 0)
            {
                coffeeMakeTime = 6f;
                machinesActive(1);
            }
            else if(Preferences.t2coffeeMachineupdate == 1)
            {
                coffeeMakeTime = 5f;
                machinesActive(2);
            }
            else if (Preferences.t2coffeeMachineupdate == 2)
            {
                coffeeMakeTime = 3f;
                machinesActive(3);
            }
            // Invoked by method name, so renaming CoffeeTutPlay breaks this call. It still runs
            // when the level is outside 0 to 2, in which case no machine is shown.
            Invoke("CoffeeTutPlay", 3.5f);
        }
        else
        {
            machinesHide(3);
        }
        
    }
    void machinesActive(int count)
    {
        // This needs at least count children, each carrying a T2CoffeeMaker; the time is pushed after
        // coffeeMakeTime is set above.
        for (int i = 0; i < count; i++)
        {
            transform.GetChild(i).gameObject.SetActive(true);
            transform.GetChild(i).GetComponent<T2CoffeeMaker>().MakingTime = coffeeMakeTime;
        }
    }
    void machinesHide(int count)
    {
        for (int i = 0; i < count; i++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
    }
    public void CoffeeTutPlay()
    {
        if(Preferences.t2Coffeetut == 0)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T2_H1");
        }
    }
}
