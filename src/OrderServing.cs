/*
 * Base for anything that can be served: releasing the mouse hands the object to Table_Manager for
 * routing, then the TapDrag release logic runs.
 */
using UnityEngine;

public class OrderServing : TapDrag
{
    public string ItemId;
    public int Totalprice;
    public int totalXp;

    public Table_Manager table_Manager;
    // Start is called before the first frame update
    public virtual void Start()
    {

    }
    public virtual void OnServingAction()
    {

    }
    public override void OnMouseUp()
    {
        table_Manager.Item_Received(this.gameObject);
        base.OnMouseUp();

    }
}
