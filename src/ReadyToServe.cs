using UnityEngine;

/// <summary>
/// A finished item served as it is. Each kind reads its saved lock, price, xp and upgraded sprite.
/// Served from a holder it frees the holder and goes; served at a machine (maker set) the machine
/// makes the next; with neither it stays where it is.
/// </summary>
public class ReadyToServe : OrderServing
{
    public bool IsItemReady;
    public Sprite ReadyItemSp;
    public ReadyItemHolder readyItemHolder;
    public Maker maker;

    public virtual void UpgradeItself()
    {

    }

    /// <summary>
    /// A locked kind hides. An item with no machine shows the upgraded sprite itself and can be
    /// dragged. tutFlag 0 plays the kind's first hint 3.5 s in, as the makers do.
    /// </summary>
    public void ReadPrefs(string id, int lockFlag, int price, int xp, Sprite sp, int tutFlag = 1)
    {
        ItemId = id;
        Totalprice = price;
        totalXp = xp;
        ReadyItemSp = sp;
        if (lockFlag != 1)
        {
            gameObject.SetActive(false);
            return;
        }
        if (maker == null)
        {
            GetComponent<SpriteRenderer>().sprite = sp;
            IsDragAble = true;
        }
        if (tutFlag == 0)
        {
            Invoke("TutPlay", 3.5f);
        }
    }

    void TutPlay()
    {
        Tutorial.instance.OffTutorial();
        Tutorial.instance.PlayTutOfIds(ItemId);
    }

    public override void OnServingAction()
    {
        if (readyItemHolder != null)
        {
            // The chicken holder hid its sprite while the item sat on it.
            readyItemHolder.Holder_is_Busy = false;
            readyItemHolder.GetComponent<SpriteRenderer>().enabled = true;
            Destroy(gameObject);
        }
        else if (maker != null)
        {
            maker.MakingStart();
        }
        base.OnServingAction();
    }
}
