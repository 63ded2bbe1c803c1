/*
 * Builds a burger on a plate. The bread arrives through Place_On_Plate, the cooked patty through
 * MainItem1Placed, and salad and cheese through their own placement methods. Each placement passes
 * through the base ItemPlacedInPlate, which reparents the item and recomputes ItemId with
 * BurgerIdFound. OnServingAction totals and destroys the stacked items, then clears the flags for
 * the next burger.
 */
using UnityEngine;

public class BurgerPlate : Plate
{
    public bool SaladPlaced;
    public bool CheesePlaced;
    public GameObject Bbread;


    public override void Place_On_Plate(GameObject obj)
    {
        base.Place_On_Plate(obj);
        // The later placements move Bbread's first child, so they rely on this assignment having
        // been made first.
        Bbread = Item_On_Plate;
        // The child's local y goes from -0.18 here to -0.1 after the patty, and to 0 after salad
        // or cheese.
        Bbread.transform.GetChild(0).transform.localPosition = new Vector2(0, -0.18f);
    }
    public override void MainItem1Placed(GameObject obj)
    {
        base.MainItem1Placed(obj);
        Bbread.transform.GetChild(0).transform.localPosition = new Vector2(0, -0.1f);
        // The T1_A1 tutorial step is swapped in only when the flag is exactly 1.
        if(Preferences.bPattytutDrag == 1)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T1_A1");
        }
    } 
    public void SaladPlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate();
        SaladPlaced = true;
        Bbread.transform.GetChild(0).transform.localPosition = new Vector2(0, 0f); 
    }
    public void CheesePlacement(GameObject obj)
    {
        Item_On_Plate = obj;
        PlateItemsSetter();
        base.ItemPlacedInPlate();
        CheesePlaced = true;
        Bbread.transform.GetChild(0).transform.localPosition = new Vector2(0, 0f);
    }

    public override string OrderIdFound()
    {
        ItemId = Product_Handler.instance.BurgerIdFound(PlateItems);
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
        CheesePlaced = false;
        // Destroy is deferred to the end of the frame, so childCount stays fixed while the loop
        // sums price and xp over every placed child.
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
        if (Preferences.bPlateLock == 1)
        {
            // Example: with bPlateupdate at 2, plates numbered 2 or lower unlock, and plate 3
            // stays locked and shows lockSp.
            if (Preferences.bPlateupdate >= platenumber)
            {
                islocked = false;
            }
            else if (Preferences.bPlateupdate < platenumber)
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
