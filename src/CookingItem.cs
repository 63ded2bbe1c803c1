using UnityEngine;

/// <summary>
/// Food cooked on a stove: raw, then cooked (plateSp, the sprite the upgrade rows chose), then
/// burned (burnSp) if left. It remembers the stove or steamer holding it.
/// </summary>
public class CookingItem : Item
{
    public bool isCooked;
    public bool isBurned;
    public Sprite plateSp;
    public Sprite burnSp;
    public Stove StoveType;
    public Steamer steamer;

    public void freeStove()
    {
        StoveType.StopCooking();
        StoveType = null;
    }

    public void freeSteamer()
    {
        steamer.Steamer_is_Busy = false;
        steamer = null;
    }

    /// <summary>
    /// The release puts a dragged item back where it was picked up, so one just taken by a steamer
    /// is moved onto it afterwards.
    /// </summary>
    public override void OnMouseUp()
    {
        base.OnMouseUp();
        if (steamer != null)
        {
            transform.position = steamer.transform.position;
        }
    }

    protected void Setup(int lockFlag, int itemPrice, int itemXp, int tier, Sprite sp, int tutFlag = 1, string tutId = null)
    {
        plateSp = sp;
        ItemPrefs.Apply(this, lockFlag, itemPrice, itemXp, tier, sp, tutFlag, tutId);
    }
}
