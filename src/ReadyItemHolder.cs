/*
 * Serves as the base for holders that keep one ready item. Start stores the holder's position and
 * applies saved upgrades through the overridable UpgradeItself. Place_On_Holder records the item,
 * lets ItemPlacedInHolder snap it into place, then marks the holder busy.
 */
using UnityEngine;

public class ReadyItemHolder : MonoBehaviour
{
    public bool Holder_is_Busy;
    public GameObject Item_On_Holder;
    public Vector2 Place_Position;
    public bool islocked;
    public int holdernumber;
   
    // Start is called before the first frame update
    public virtual void Start()
    {
        Place_Position = this.transform.position;
        UpgradeItself();
    }

    public virtual void Place_On_Holder(GameObject obj)
    {
        Item_On_Holder = obj;
        ItemPlacedInHolder();
        // Busy is set after placement, even when a locked holder skipped the placement.
        Holder_is_Busy = true;
    }

    public virtual void ItemPlacedInHolder()
    {
        if(!islocked)
        {
            // The placed item must carry ReadyToServe. It stops taking taps, becomes draggable,
            // and keeps a link back to this holder.
            Item_On_Holder.GetComponent<ReadyToServe>().IsClickAble = false;
            Item_On_Holder.GetComponent<ReadyToServe>().readyItemHolder = this;
            Item_On_Holder.transform.position = Place_Position;
            Item_On_Holder.transform.parent = transform;
            // The scale is set after parenting, so 1 is relative to the holder.
            Item_On_Holder.transform.localScale = new Vector3(1, 1, 1);
            Item_On_Holder.GetComponent<ReadyToServe>().IsDragAble = true;
        }
    }

    public virtual void UpgradeItself()
    {

    }

    
   
}
