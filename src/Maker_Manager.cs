/*
 * Forwards finished items to the table manager's holder placement. On Start it calls UpgradeItself
 * on each listed maker; Maker.Start also calls it, so it can run twice.
 */
using System.Collections.Generic;
using UnityEngine;

public class Maker_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<Maker> maker;
    public void Item_SentTop(GameObject Obj)
    {
        table_Manager.sendItemsOnHolders(Obj);
    }

    public void Item_SentDown(GameObject Obj)
    {

    }

    void Start()
    {
        for(int i= 0; i<maker.Count;i++)
        {
            maker[i].UpgradeItself();
        }
    }

    

    // Update is called once per frame
    void Update()
    {
        
    }
}
