/*
 * Holds the plate logic shared by every dish plate. Placed items are parented under the plate's
 * first child, their names are collected in PlateItems, and each placement recomputes ItemId
 * through the virtual OrderIdFound, which subclasses send to a product lookup. Start sets the drop
 * position 0.2 above the plate and applies the lock state through UpgradeItself. IsTrigger records
 * whether an Item collider is inside the plate's trigger.
 */
using System.Collections.Generic;
using UnityEngine;

public class Plate : OrderServing
{
    public bool Plate_is_Busy;
    public bool MainItem1;
    public GameObject Item_On_Plate;
    public Vector2 Place_Position;
    public bool islocked;
    public Sprite lockSp;
    public int platenumber;
    public bool IsTrigger;
    public List<string> PlateItems = new List<string>();
    public override void Start()
    {
        base.Start();
        Place_Position = new Vector2(transform.position.x, transform.position.y + 0.2f);
        UpgradeItself();
    }
    public virtual void Place_On_Plate(GameObject obj)
    {
        Item_On_Plate = obj;  
        // The placed object needs at least two children with sprites; their sprite names become
        // the first PlateItems entries.
        PlateItems.Add(Item_On_Plate.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name);   
        PlateItems.Add(Item_On_Plate.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite.name);   
        ItemPlacedInPlate();  
        Plate_is_Busy = true;
        IsDragAble = true;
    } 
    public virtual void ItemPlacedInPlate()
    {
        Item_On_Plate.GetComponent<Item>().IsClickAble = false;
        Item_On_Plate.GetComponent<Item>().IsDragAble = false;
        Item_On_Plate.GetComponent<Item>().IsInstantiable = false;
        // Parenting under the first child is what lets the subclasses' OnServingAction find and
        // destroy every placed item.
        Item_On_Plate.transform.position = Place_Position;
        Item_On_Plate.transform.parent = transform.GetChild(0);
        Item_On_Plate.transform.localScale = new Vector3(1f, 1f, 1f);
        Item_On_Plate.GetComponent<BoxCollider>().enabled = false;
        Totalprice += Item_On_Plate.GetComponent<Item>().price;
        // Callers add the item's name to PlateItems before this runs, so the lookup already
        // includes the new item.
        OrderIdFound();
        IsTrigger = false;
        GameObject.Find("ITEM PLACEMENT").GetComponent<AudioSource>().Play();
        SortingLayerReset(Item_On_Plate);
    }

    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.GetComponent<Item>())
        {
            IsTrigger = true;
        }
    }
    public virtual void OnTriggerExit(Collider col)
    {
        if (col.GetComponent<Item>())
        {
            IsTrigger = false;
        }
    }
    public virtual void MainItem1Placed(GameObject obj)
    {
        Item_On_Plate = obj;
        Item_On_Plate.GetComponent<SpriteRenderer>().sprite = Item_On_Plate.GetComponent<CookingItem>().plateSp;
        PlateItemsSetter();
        ItemPlacedInPlate();
        // An item cooked on a stove frees that stove; a steamer is freed only when the item has no
        // stove reference.
        if (Item_On_Plate.GetComponent<CookingItem>().StoveType != null)
        {
            Item_On_Plate.GetComponent<CookingItem>().freeStove();
        }
        else if (Item_On_Plate.GetComponent<CookingItem>().steamer != null)
        {
            Item_On_Plate.GetComponent<CookingItem>().freeSteamer();
        }
        MainItem1 = true; 

       

    } 
    public void PlateItemsSetter()
    {
        PlateItems.Add(Item_On_Plate.GetComponent<Item>().itemName); 
    }
    public override void OnServingAction()
    {
        ItemId = "";
    }
    public virtual string OrderIdFound()
    {
        return ItemId;
    }
    public virtual void UpgradeItself()
    {

    } 
    public virtual void SortingLayerReset(GameObject obj)
    {
        // The reset runs only when obj has a SpriteRenderer. It touches obj and the plate's direct
        // children, not the items nested under its first child.
        if (obj.GetComponent<SpriteRenderer>())
        {
            obj.GetComponent<SpriteRenderer>().sortingLayerName = "Default";
            for (int i = 0; i < this.transform.childCount; i++)
            {
                if (transform.GetChild(i).GetComponent<SpriteRenderer>())
                {
                    transform.GetChild(i).GetComponent<SpriteRenderer>().sortingLayerName = "Default";
                }
            }

        }
    }
}
