/*
 * Assembles the steak dish. MainItem1Placed adds a t2steakPlate tag and then the cooked item, and
 * sauce and salad follow through their placement methods. T2SteakIdFound recomputes ItemId after
 * each addition. OnServingAction totals and destroys what was placed and clears every flag.
 */
using UnityEngine;

public class T2SteakPlate : Plate
{
    public bool SaladPlaced;
    public bool SausePlaced;
    public override void Start()
    {
        base.Start();
        // Replaces the point base.Start put 0.2 above the plate with the plate's own position. The
        // lock check from UpgradeItself runs a second time.
        Place_Position = new Vector2(transform.position.x, transform.position.y);
        UpgradeItself();
    }

    public override void MainItem1Placed(GameObject obj)
    {
        // Must precede the base call, because the steak lookup runs inside the base placement.
        PlateItems.Add("t2steakPlate");
        base.MainItem1Placed(obj);
        // Not handled by the base method, so busy and draggable are set explicitly.
        Plate_is_Busy = true;
        IsDragAble = true;
        // At flag value 1 the tutorial ends here. t2Level13Starting sets the flag to 2 and
        // releases the level-13 customers.
        if (Preferences.t2SteaktutDrag == 1)
        {
            Tutorial.instance.OffTutorial();
            table_Manager.t2Level13Starting();
        }
    }
    public void SausePlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate(); 
        SausePlaced = true;
    }
    public void SaladPlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate(); 
        SaladPlaced = true;
    }
    public override string OrderIdFound()
    {
        ItemId = Product_Handler.instance.T2SteakIdFound(PlateItems);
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
        if (Preferences.t2SteakPlateLock == 1)
        {
            if (Preferences.t2SteakPlateupdate >= platenumber)
            {
                islocked = false;
            }
            else if (Preferences.t2SteakPlateupdate < platenumber)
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
