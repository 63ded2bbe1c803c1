/*
 * Passes items released by ingredients on to the table manager's Item_Received. On Start it has
 * every item and ready item in its lists apply saved upgrades through UpgradeItself.
 */
using System.Collections.Generic;
using UnityEngine;

public class Item_Manager : MonoBehaviour
{
    public Table_Manager table_Manager;
    public List<Item> item;
    public List<ReadyToServe> readyItems;
    public void Item_SentTop(GameObject Obj)
    {
        table_Manager.Item_Received(Obj);
    }

    public void Item_SentDown(GameObject Obj)
    {

    }

    void Start()
    {
        // Items upgrade before ready items; a null entry in either list would stop the loop with
        // an exception.
        UpgradeItems();
        UpgradeReadyItems();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void UpgradeItems()
    {
        for(int i = 0; i < item.Count;i++)
        {
            item[i].UpgradeItself();
        }
    }

    public void UpgradeReadyItems()
    {
        for(int i = 0; i < readyItems.Count;i++)
        {
            readyItems[i].UpgradeItself();
        }
    }
}
