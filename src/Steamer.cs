using UnityEngine;

/// <summary>
/// Keeps a cooked item warm: it takes the item off its stove, so it no longer burns, and holds it
/// until a plate takes it. Unlocked like the plates by the steamer lock flag and tier.
/// </summary>
public class Steamer : MonoBehaviour
{
    public bool Steamer_is_Busy;
    public bool islocked;
    public bool IsTrigger;
    public int steamernumber;
    public Sprite lockSp;

    void Start()
    {
        islocked = !(Preferences.steamerLock == 1 && Preferences.steamerupdate >= steamernumber);
        if (islocked)
        {
            GetComponent<SpriteRenderer>().sprite = lockSp;
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.GetComponent<CookingItem>())
        {
            IsTrigger = true;
        }
    }

    void OnTriggerExit(Collider col)
    {
        if (col.GetComponent<CookingItem>())
        {
            IsTrigger = false;
        }
    }

    public void Place_On_Steamer(GameObject obj)
    {
        CookingItem item = obj.GetComponent<CookingItem>();
        if (item.StoveType != null)
        {
            item.freeStove();
        }
        else if (item.steamer != null)
        {
            item.freeSteamer();
        }
        item.steamer = this;
        Steamer_is_Busy = true;
        // Cleared like a plate's, so a later drop counts only once a new item enters.
        IsTrigger = false;
        obj.transform.position = transform.position;
    }
}
