/*
 * Hands a cooking item to the first steamer that is free, unlocked and triggered. A non-cooking
 * object, or one with no steamer free, is left as it is.
 */
using System.Collections.Generic;
using UnityEngine;

public class Steamer_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<Steamer> steamer;
    public void Item_SentDown(GameObject Obj)
    {
        for(int i = 0; i<steamer.Count;i++)
        {
            if(!steamer[i].Steamer_is_Busy && Obj.GetComponent<CookingItem>() && !steamer[i].islocked && steamer[i].IsTrigger)
            {
                steamer[i].Place_On_Steamer(Obj);
                return;
            }
        }
        
    }

    

    
}
