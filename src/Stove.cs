using System.Collections;
using UnityEngine;

/// <summary>
/// Cooks one raw item: after cookingTime (20% less per stove tier) it is cooked and draggable to a
/// plate or steamer; left burnTime longer it burns and must go to the dustbin.
/// </summary>
public class Stove : MonoBehaviour
{
    public bool Stove_is_Busy;
    public bool islocked;
    public int stovenumber;
    public Sprite lockSp;
    public float cookingTime = 5f;
    public float burnTime = 8f;
    int tier;
    Coroutine cooking;

    void Start()
    {
        UpgradeItself();
    }

    public virtual void UpgradeItself()
    {

    }

    /// <summary>
    /// Unlocked like the plates: the lock flag is 1 and the tier is at least stovenumber.
    /// </summary>
    protected void Unlock(int lockFlag, int update)
    {
        tier = update;
        islocked = !(lockFlag == 1 && update >= stovenumber);
        if (islocked)
        {
            GetComponent<SpriteRenderer>().sprite = lockSp;
        }
    }

    public void Place_On_Stove(GameObject obj)
    {
        CookingItem item = obj.GetComponent<CookingItem>();
        Stove_is_Busy = true;
        item.StoveType = this;
        item.IsClickAble = false;
        item.IsDragAble = false;
        item.IsInstantiable = false;
        obj.transform.position = transform.position;
        cooking = StartCoroutine(Cook(item));
    }

    IEnumerator Cook(CookingItem item)
    {
        yield return new WaitForSeconds(cookingTime * (1f - 0.2f * tier));
        item.isCooked = true;
        item.IsDragAble = true;
        item.GetComponent<SpriteRenderer>().sprite = item.plateSp;
        CookedTut();
        yield return new WaitForSeconds(burnTime);
        item.isBurned = true;
        item.GetComponent<SpriteRenderer>().sprite = item.burnSp;
        AchievmentAndMissionHandler.instance.FOOD_ON_FIRE = 1;
        Tutorial.instance.PlayTutOfIds("BinTut");
    }

    /// <summary>
    /// Called when the item leaves for a plate, a steamer or the dustbin.
    /// </summary>
    public void StopCooking()
    {
        StopCoroutine(cooking);
        Stove_is_Busy = false;
    }

    public virtual void CookedTut()
    {

    }

    /// <summary>
    /// While the tap step of a tutorial chain is showing, the cooked item moves it on to the drag.
    /// </summary>
    protected void NextTut(int tapFlag, string id)
    {
        if (tapFlag == 1)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds(id);
        }
    }
}
