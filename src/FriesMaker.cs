/*
 * A fries stove that cooks only while unlocked. A mouse release starts a batch, and UpgradeItself
 * sets the lock, the batch size, the cook time and the sprite from the saved stove level.
 */
using System.Collections.Generic;
using UnityEngine;

 public class FriesMaker : Maker
{
    public List<Sprite> friesMakerSps;
    public override void MakingStart()
    {
        // While locked, a click does nothing, so the base making never starts.
        if(!islocked)
            base.MakingStart();
    }

    public void OnMouseUp() //manualy checking as its clicking very fast
    {
        MakingStart(); // Starting from here so Time gap with factory will be less.
    } 
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        
        if (Preferences.friesStoveLock==1)
        {
            islocked = false;
            // The second child is hidden while the stove is unlocked and shown while it is locked.
            transform.GetChild(1).gameObject.SetActive(false);
            // Higher levels cook more per batch in less time: level 0 makes 1 in 7 s, level 1
            // makes 2 in 5 s, and level 2 makes 3 in 3 s.
            if(Preferences.friesStoveupdate==0)
            {
                CopyToMake = 1;
                MakingTime = 7;
                Invoke("FriesTutPlay",3.5f);
            }
            
            else
            {
                if(Preferences.friesStoveupdate==1)
                {
                    CopyToMake = 2;
                    MakingTime = 5;
                }
                else
                {
                    if(Preferences.friesStoveupdate==2)
                    {
                        CopyToMake = 3;
                        MakingTime = 3;
                    }
                }
            }
            // The sprite is indexed by the level itself, so friesMakerSps needs an entry for every
            // saved level.
            transform.GetComponent<SpriteRenderer>().sprite = friesMakerSps[Preferences.friesStoveupdate];
        }

        else
        {
            islocked = true;
            transform.GetChild(1).gameObject.SetActive(true);
        }
        
        
    }
    
    
    
    public void FriesTutPlay()
    {
        if (Preferences.friesTut == 0)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T1_F1");
        }
    }
    
}
