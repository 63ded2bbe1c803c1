/*
 * Places a finished chicken or fries item on the first free, unlocked holder of the matching type,
 * in list order. It destroys the item when no such holder is free. Objects without ReadyToServe,
 * or with neither Chicken nor Fries, are left untouched.
 */
using System.Collections.Generic;
using UnityEngine;

public class ReadyItemHolder_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<ReadyItemHolder> readyItemHolder;

    public void Item_SentDown(GameObject Obj)
    {
        if(Obj.GetComponent<ReadyToServe>()!=null)
        {
            // Chicken is checked first, so an item with both components is treated as chicken.
            if(Obj.GetComponent<Chicken>()!=null)
            {
                for(int i = 0; i<readyItemHolder.Count;i++)
                {
                    if(readyItemHolder[i].GetComponent<ChickenHolder>()!=null && !readyItemHolder[i].Holder_is_Busy && !readyItemHolder[i].islocked)
                    {
                        readyItemHolder[i].Place_On_Holder(Obj);
                        return;
                    }
                }
                Destroy(Obj);
            }
            else if(Obj.GetComponent<Fries>()!=null)
            {
                for(int i = 0; i<readyItemHolder.Count;i++)
                {
                    if(readyItemHolder[i].GetComponent<FriesHolder>()!=null && !readyItemHolder[i].Holder_is_Busy && !readyItemHolder[i].islocked)
                    {
                        readyItemHolder[i].Place_On_Holder(Obj);
                        return;
                    }
                }
                Destroy(Obj);
            }
        }
        
    }

    

    
}
