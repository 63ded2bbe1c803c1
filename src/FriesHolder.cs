/*
 * Opens a fries holder only when friesStoveLock is 1 and friesStoveupdate is at least its
 * holdernumber. Unlike the chicken holder, it leaves the holder's sprite unchanged.
 */
using UnityEngine;

public class FriesHolder : ReadyItemHolder
{ 
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        if(Preferences.friesStoveLock == 1)
        {
            if(Preferences.friesStoveupdate>=holdernumber)
            {
                islocked = false;
            }
            else if(Preferences.friesStoveupdate < holdernumber)
            {
                islocked = true;
            }
        }
        else
        {
            islocked = true;
        }
    }
}
