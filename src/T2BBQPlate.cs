/*
 * Assembles the BBQ dish. MainItem1Placed tags PlateItems with t2bbqPlate before the main item
 * goes on, and salad and sauce follow through their placement methods. Each step recomputes ItemId
 * with T2BBQIdFound. OnServingAction totals and destroys the stacked items and resets the flags.
 */
using UnityEngine;

public class T2BBQPlate : Plate
{
    public bool SaladPlaced;
    public bool SausePlaced;

    public override void Start()
    {
        base.Start();
        // base.Start set the drop point 0.2 above the plate and has already run UpgradeItself.
        // This moves the drop point onto the plate and runs UpgradeItself a second time.
        Place_Position = new Vector2(transform.position.x, transform.position.y); 
        UpgradeItself();
    }
    public override void MainItem1Placed(GameObject obj)
    {
        // The tag is added before the base call so that the id lookup inside ItemPlacedInPlate
        // already sees it.
        PlateItems.Add("t2bbqPlate");
        base.MainItem1Placed(obj);
        // The base method sets neither of these, so the plate marks itself busy and draggable
        // here.
        Plate_is_Busy = true;
        IsDragAble = true;
        // At flag value 1 this ends the tutorial. t2Level4Starting then moves the flag to 2 and
        // sends the customers that Table2Starting held back.
        if (Preferences.t2BBQtutDrag == 1)
        {
            Tutorial.instance.OffTutorial();
            table_Manager.t2Level4Starting();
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
        ItemId = Product_Handler.instance.T2BBQIdFound(PlateItems);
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
        if (Preferences.t2BBQPlateLock == 1)
        {
            if (Preferences.t2BBQPlateupdate >= platenumber)
            {
                islocked = false;
            }
            else if (Preferences.t2BBQPlateupdate < platenumber)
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
