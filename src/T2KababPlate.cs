/*
 * Assembles the kabab dish. MainItem1Placed records a t2kababPlate tag before the cooked item,
 * then sauce and salad arrive through their placement methods. T2KababIdFound refreshes ItemId
 * after each one. OnServingAction rebuilds price and xp from the placed children, destroys them
 * and resets the plate.
 */
using UnityEngine;

public class T2KababPlate : Plate
{
    public bool SaladPlaced;
    public bool SausePlaced;
    public override void Start()
    {
        base.Start();
        // Overrides the raised point set by base.Start with the plate's own position.
        // UpgradeItself, already run by base.Start, runs once more here.
        Place_Position = new Vector2(transform.position.x, transform.position.y); 
        UpgradeItself();
    }
    public override void MainItem1Placed(GameObject obj)
    {
        // Recorded before the base call so the kabab lookup made during placement sees the tag.
        PlateItems.Add("t2kababPlate");
        base.MainItem1Placed(obj);
        // Busy and draggable state are not set by the base method, so the plate sets them here.
        Plate_is_Busy = true;
        IsDragAble = true;
        // At flag value 1 the tutorial closes. t2Level8Starting then sets the flag to 2 and starts
        // the customers that Table2Starting withheld on level 8.
        if (Preferences.t2KababtutDrag == 1)
        {
            Tutorial.instance.OffTutorial();
            table_Manager.t2Level8Starting();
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
        ItemId = Product_Handler.instance.T2KababIdFound(PlateItems);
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
        if (Preferences.t2KababPlateLock == 1)
        {
            if (Preferences.t2KababPlateupdate >= platenumber)
            {
                islocked = false;
            }
            else if (Preferences.t2KababPlateupdate < platenumber)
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
