using System.Collections;
using UnityEngine;

/// <summary>
/// Shared UpgradeItself steps of the item kinds: saved lock flag, price, xp, tier and the sprite the
/// upgrade rows chose, whose name becomes the item's name in the order cases.
/// </summary>
public static class ItemPrefs
{
    /// <summary>
    /// A locked item shows lockSp and takes no taps or drags. An unlocked one whose hint flag is still 0
    /// plays its hint 3.5 s in, as the makers do. Returns true when unlocked.
    /// </summary>
    public static bool Apply(Item item, int lockFlag, int price, int xp, int tier, Sprite sp, int tutFlag = 1, string tutId = null)
    {
        item.islocked = lockFlag != 1;
        item.IsClickAble = !item.islocked;
        item.price = price;
        item.xp = xp;
        item.upgradeNumber = tier;
        item.itemName = sp.name;
        if (item.islocked)
        {
            item.IsDragAble = false;
            item.GetComponent<SpriteRenderer>().sprite = item.lockSp;
        }
        else if (tutFlag == 0)
        {
            item.StartCoroutine(PlayTut(tutId));
        }
        return !item.islocked;
    }

    static IEnumerator PlayTut(string id)
    {
        yield return new WaitForSeconds(3.5f);
        Tutorial.instance.PlayTutOfIds(id);
    }

    /// <summary>
    /// Toppings are dragged: the copy made on press goes onto the plate the item is dragged over.
    /// </summary>
    public static void AddOn(PlateAddOn addOn, int lockFlag, int price, int xp, int tier, Sprite sp, int tutFlag, string tutId)
    {
        addOn.IsDragAble = Apply(addOn, lockFlag, price, xp, tier, sp, tutFlag, tutId);
        if (addOn.IsDragAble)
        {
            addOn.GetComponent<SpriteRenderer>().sprite = sp;
        }
    }

    /// <summary>
    /// The plate records the bread's child 0 and child 1 sprite names, so they get the front and
    /// back sprites.
    /// </summary>
    public static void Bread(PlateAddOn bread, int lockFlag, int price, int xp, int tier, Sprite front, Sprite back, int tutFlag = 1, string tutId = null)
    {
        if (Apply(bread, lockFlag, price, xp, tier, front, tutFlag, tutId))
        {
            bread.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = front;
            bread.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = back;
        }
    }

    /// <summary>
    /// After a tap, moves the tutorial chain on if its bread step is showing and the copy made on
    /// press went onto a plate (a plate parents it under its child 0).
    /// </summary>
    public static void BreadPlaced(Item bread, int tutFlag, string id)
    {
        if (tutFlag == 1 && bread.ObjInstance != null && bread.ObjInstance.transform.parent != null)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds(id);
        }
    }
}
