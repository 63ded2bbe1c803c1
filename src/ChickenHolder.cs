/*
 * Locks or unlocks one chicken holder from saved progress, and hides the holder's own sprite once
 * an unlocked holder has placed an item. A holder is open only when chickenStoveLock is 1 and
 * chickenStoveupdate is at least its holdernumber; otherwise it is locked and shows lockSp.
 */
using UnityEngine;

public class ChickenHolder : ReadyItemHolder
{ 
    public Sprite lockSp;
    public override void ItemPlacedInHolder()
    {
        base.ItemPlacedInHolder();
        if(!islocked)
        {
            transform.GetComponent<SpriteRenderer>().enabled = false;
        }

    }

    public override void UpgradeItself()
    {
        base.UpgradeItself();
        if(Preferences.chickenStoveLock == 1)
        {
            if(Preferences.chickenStoveupdate>=holdernumber)
            {
                islocked = false;
            }
            else if(Preferences.chickenStoveupdate < holdernumber)
            {
                islocked = true;
                transform.GetComponent<SpriteRenderer>().sprite = lockSp;
            }
        }
        else
        {
            islocked = true;
            transform.GetComponent<SpriteRenderer>().sprite = lockSp;
        }
    }

}
