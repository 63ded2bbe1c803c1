/*
 * Adds tap behaviour to ingredients on top of TapDrag, acting only when the item is clickable or
 * draggable. On press, an instantiable item clones itself into ObjInstance. On release, the clone,
 * or the item itself, goes to Item_Manager, which passes it to the table manager before the base
 * release handling runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class Item : TapDrag
{
    public Item_Manager itemManager;
    public string itemName;
    public int price;
    public int upgradeNumber;
    public int xp;
    public bool IsInstantiable;
    public GameObject ObjInstance;
    public bool islocked;
    public Sprite lockSp;
    public List<Sprite> itemsUISps;
    // Start is called before the first frame update
    public virtual void Start()
    {
        
    }

    

    public virtual void ServeItem()
    {
        Debug.Log("Item is Served :");
    }

    public override void OnMouseUp()
    {
        if(IsClickAble || IsDragAble)
        {
            if (IsInstantiable)
            {
                itemManager.Item_SentTop(ObjInstance);
            }
            else
            {
                itemManager.Item_SentTop(this.gameObject);
            }
        }
        base.OnMouseUp();
    }
    public override void OnMouseDown()
    {
        if (IsClickAble || IsDragAble)
        {
            if (IsInstantiable)
            {
                // ObjInstance is overwritten on each press, so the release sends the latest clone.
                ObjInstance = Instantiate(gameObject);
            }
        }
        base.OnMouseDown();
    }

    public virtual void UpgradeItself()
    {

    }
}
