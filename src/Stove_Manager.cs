/*
 * Puts a raw main item on the first stove in list order that is free, unlocked and carries the
 * stove component matching the item's type. If no stove fits, it logs the item's name and destroys
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

public class Stove_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<Stove> stoves;
    public void Item_SentDown(GameObject Obj)
    {
        for(int i = 0; i<stoves.Count;i++)
        {
            // Component results serve as booleans, true when the component exists. Each stove is
            // tried against every item type before the loop moves on. For a HotPatty with stoves
            // [free BPattyStoves, busy HPattyStoves, free HPattyStoves], the third stove takes it.
            if(!stoves[i].Stove_is_Busy && Obj.GetComponent<BurgerPatty>() && stoves[i].GetComponent<BPattyStoves>() && !stoves[i].islocked)
            {
                stoves[i].Place_On_Stove(Obj);
                return;
            }
            else if(!stoves[i].Stove_is_Busy && Obj.GetComponent<HotPatty>() && stoves[i].GetComponent<HPattyStoves>() && !stoves[i].islocked)
            {
                stoves[i].Place_On_Stove(Obj);
                return;
            }
            else if(!stoves[i].Stove_is_Busy && Obj.GetComponent<T2BBQ>() && stoves[i].GetComponent<T2BBQStove>() && !stoves[i].islocked)
            {
                stoves[i].Place_On_Stove(Obj);
                return;
            }
            else if(!stoves[i].Stove_is_Busy && Obj.GetComponent<T2Kabab>() && stoves[i].GetComponent<T2KababStove>() && !stoves[i].islocked)
            {
                stoves[i].Place_On_Stove(Obj);
                return;
            }
            else if(!stoves[i].Stove_is_Busy && Obj.GetComponent<T2Fish>() && stoves[i].GetComponent<T2FishStove>() && !stoves[i].islocked)
            {
                stoves[i].Place_On_Stove(Obj);
                return;
            }

            else if(!stoves[i].Stove_is_Busy && Obj.GetComponent<T2Steak>() && stoves[i].GetComponent<T2SteakStove>() && !stoves[i].islocked)
            {
                stoves[i].Place_On_Stove(Obj);
                return;
            }




            
        }
         // This is reached only when the loop found no stove, which includes item types that no
         // branch covers.
         Debug.Log("Destroyed Obj is: "+Obj.name);
        Destroy(Obj);
    }

    

    
}
