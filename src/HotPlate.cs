/*
 * Builds a hot dish on a plate. The cooked main item arrives through MainItem1Placed, and a sauce
 * or mustard arrives through its own placement method. Each one passes through the base
 * ItemPlacedInPlate, so HotIdFound recomputes ItemId after every addition. Both condiment methods
 * set the same SauseMustard flag. OnServingAction rebuilds price and xp from the stacked items,
 * destroys them and resets the plate.
 */
using UnityEngine;

public class HotPlate : Plate
{
    public bool SauseMustard;
    public override void MainItem1Placed(GameObject obj)
    {
        base.MainItem1Placed(obj); 
        // At flag value 1 the drag tutorial ends here. Table_Manager.Level4Starting then sets the
        // flag to 2 and starts the customers that Table1Starting held back on level 4.
        if(Preferences.hPattytutDrag == 1)
        {
            Tutorial.instance.OffTutorial();
            table_Manager.Level4Starting();
        }
    } 
    public void SausePlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate();
        SauseMustard = true; 
    }
    public void MustardPlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate();
        SauseMustard = true;
    }
    public override string OrderIdFound()
    {
        ItemId = Product_Handler.instance.HotIdFound(PlateItems);
        return base.OrderIdFound();
    }
    public override void OnServingAction()
    {
        PlateItems.Clear();
        Totalprice = 0;
        totalXp = 0;
        Plate_is_Busy = false;
        MainItem1 = false;
        SauseMustard = false;
        // Totalprice is summed again from the children, so the amount added during placement is
        // discarded.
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
        if (Preferences.hPlateLock == 1)
        {
            if (Preferences.hPlateupdate >= platenumber)
            {
                islocked = false;
            }
            else if (Preferences.hPlateupdate < platenumber)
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
