using UnityEngine;

/// <summary>
/// Takes a burnt item off its stove and throws it away; a dropped plate or ready item is emptied
/// without pay and its price is taken off the level's coins.
/// </summary>
public class DustBin : MonoBehaviour
{
    public Table_Manager table_Manager;
    public bool IsTrigger;

    void OnTriggerEnter(Collider col)
    {
        if (col.GetComponent<TapDrag>())
        {
            IsTrigger = true;
        }
    }

    void OnTriggerExit(Collider col)
    {
        if (col.GetComponent<TapDrag>())
        {
            IsTrigger = false;
        }
    }

    public void BinItem(GameObject obj)
    {
        IsTrigger = false;
        if (obj.GetComponent<CookingItem>())
        {
            obj.GetComponent<CookingItem>().freeStove();
            Destroy(obj);
        }
        else
        {
            // A plate totals its items' prices while it empties itself.
            OrderServing serving = obj.GetComponent<OrderServing>();
            serving.OnServingAction();
            table_Manager.RemoveReward(serving.Totalprice);
        }
    }
}
