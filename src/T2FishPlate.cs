/*
 * Assembles the fish dish. MainItem1Placed puts a t2fishPlate tag into PlateItems ahead of the
 * main item, and salad and sauce are added through their placement methods. T2FishIdFound
 * recomputes ItemId after each step. OnServingAction sums price and xp over the placed children,
 * destroys them and clears the flags.
 */
using UnityEngine;

public class T2FishPlate : Plate
{
    public bool SaladPlaced;
    public bool SausePlaced;
    public GameObject Bbread;

    public override void Start()
    {
        base.Start();
        // base.Start already set the point 0.2 higher and ran UpgradeItself once. Here the drop
        // point sits on the plate itself and the lock check runs again.
        Place_Position = new Vector2(transform.position.x, transform.position.y); 
        UpgradeItself();
    }
    public override void Place_On_Plate(GameObject obj)
    {
        base.Place_On_Plate(obj);
    }
    public override void MainItem1Placed(GameObject obj)
    {
        // The tag goes in first so that the fish lookup triggered by the base placement includes
        // it.
        PlateItems.Add("t2fishPlate");
        base.MainItem1Placed(obj); 
        // The base placement leaves these untouched, so the plate sets them itself.
        Plate_is_Busy = true;
        IsDragAble = true;
        // With the flag at 1 the tutorial moves to step T2_A1. Unlike the BBQ, kabab and steak
        // plates, no customer start is triggered here.
        if (Preferences.t2FishtutDrag == 1)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T2_A1");
        }
    }
    public void SaladPlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate();  
        SaladPlaced = true;
    }
    public void SausePlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate(); 
        SausePlaced = true;
    }

    public override string OrderIdFound()
    {
        ItemId = Product_Handler.instance.T2FishIdFound(PlateItems);
        return base.OrderIdFound();
    }
    public override void OnServingAction()
    {
        PlateItems.Clear();
        Totalprice = 0;
        totalXp = 0;
        Plate_is_Busy = false;
        MainItem1 = false;
        SaladPlaced = false;
        SausePlaced = false;
        for (int i = 0; i < transform.GetChild(0).transform.childCount; i++)
        {
            Totalprice += transform.GetChild(0).transform.GetChild(i).GetComponent<Item>().price;
            totalXp += transform.GetChild(0).transform.GetChild(i).GetComponent<Item>().xp;
            Destroy(transform.GetChild(0).transform.GetChild(i).gameObject); 
        }

        base.OnServingAction();
    }
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        if (Preferences.t2FishPlateLock == 1)
        {
            if (Preferences.t2FishPlateupdate >= platenumber)
            {
                islocked = false;
            }
            else if (Preferences.t2FishPlateupdate < platenumber)
            {
                islocked = true;
                this.transform.GetComponent<SpriteRenderer>().sprite = lockSp;
            }
        }
        else
        {
            islocked = true;
            this.transform.GetComponent<SpriteRenderer>().sprite = lockSp;
        }
    }

}
