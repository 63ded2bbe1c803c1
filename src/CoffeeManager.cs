/*
 * Turns on some of this object's child coffee machines and sets their making time from the saved
 * unlock flag and upgrade level. UpgradeCoffee runs on Awake and can be called again. It first
 * hides the first three children, so the object needs at least three.
 */
using UnityEngine;

public class CoffeeManager : MonoBehaviour
{
    public float coffeeMakeTime;
    
    void Awake()
    {
        UpgradeCoffee();
    }

    public void UpgradeCoffee()
    {
        machinesHide(3);
        if(Preferences.coffeeMachineLock == 1)
        {
            // Level 0 gives one machine at 7 seconds, level 1 gives two at 5, and level 2 gives
            // three at 3. Any other level leaves all machines hidden and coffeeMakeTime unchanged.
            if(Preferences.coffeeMachineupdate == 0)
            {
                coffeeMakeTime = 7;
                machinesActive(1);
            }
            else  if(Preferences.coffeeMachineupdate == 1)
            {
                coffeeMakeTime = 5;
                machinesActive(2);
            }
            else  if(Preferences.coffeeMachineupdate == 2)
            {
                coffeeMakeTime = 3;
                machinesActive(3);
            }
        }
        else
        {
            machinesHide(3);
        }
    }

    void machinesActive(int count)
    {
        // The first count children must carry a CoffeeMaker component; coffeeMakeTime is set before
        // this runs so each machine gets the current time.
        for(int i = 0 ; i <count ;i++)
        {
            transform.GetChild(i).gameObject.SetActive(true);
            transform.GetChild(i).GetComponent<CoffeeMaker>().MakingTime = coffeeMakeTime;
        }
    }

    void machinesHide(int count)
    {
        for(int i = 0; i < count; i ++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
    }
}
