/*
 * Fills a juice cup over MakingTime and then lets the player drag it. MakingStart dresses the cup
 * from the saved juice level, blocks clicking and dragging, and grows the liquid child's height
 * from 0 to 1. MakingDone re-enables dragging and hides the third child. UpgradeItself reads a
 * separate machine level for the fill time and the machine sprite, then starts the first fill
 * after 3 s. While locked, the machine is hidden instead.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class T2BJuiceMaker : Maker
{
    public List<Sprite> upgradeCoffeeSps;
    public List<Sprite> upgradeCupSps;
    public List<Sprite> SoupMakerSps;
    
    public override void Start()
    {
        readyToServe.gameObject.transform.GetChild(2).gameObject.SetActive(false);
        // A scale of (1,0) keeps the full width with no height, so the DOScale below shows the
        // liquid rising.
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(1,0);
        
    }

    public override void MakingStart()
    {
        
        
        readyToServe.gameObject.transform.GetChild(2).gameObject.SetActive(true);
        readyToServe.gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = upgradeCoffeeSps[Preferences.t2BJuiceupdate];
        // The mask on child 1 gets the same level sprite as the liquid on child 0. All three
        // sprite lists are indexed by t2BJuiceupdate.
        readyToServe.gameObject.transform.GetChild(1).GetComponent<SpriteMask>().sprite = upgradeCoffeeSps[Preferences.t2BJuiceupdate];
        readyToServe.gameObject.GetComponent<SpriteRenderer>().sprite = upgradeCupSps[Preferences.t2BJuiceupdate];
        readyToServe.IsClickAble = false;
        readyToServe.IsDragAble = false;
        // The height is reset to 0 on every fill, so a refill always restarts from empty.
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(1,0);
        readyToServe.gameObject.transform.GetChild(0).DOScale(new Vector3(1, 1, 1), MakingTime).OnComplete(MakingDone);
    }

    public override void MakingDone()
    {
        readyToServe.IsDragAble = true;
        readyToServe.gameObject.transform.GetChild(2).gameObject.SetActive(false);

    }
    
    
     //Upgrade----------------------------
    
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        if (Preferences.t2BJuiceMachineLock==1)
        {
            if(Preferences.t2BJuiceMachineupdate==0)
            {
                // Fill time falls as the machine level rises: 6 s, 5 s, then 3 s. Any other level
                // keeps the current MakingTime and sprite.
                MakingTime = 6;
                transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[0];
            }
            
            else
            {
                if(Preferences.t2BJuiceMachineupdate==1)
                {
                    MakingTime = 5;
                    transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[1];
                }
                else
                {
                    if(Preferences.t2BJuiceMachineupdate==2)
                    {
                        MakingTime = 3;
                        transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[2];
                    }
                }
            }

            Invoke("MakingStart", 3f);
            // The tutorial is scheduled half a second after the first fill starts.
            Invoke("JuiceTutPlay",3.5f);
        }
        else
        {
            transform.gameObject.SetActive(false);
        }
    }
    public void JuiceTutPlay()
    {
        if (Preferences.t2BJuicetut == 0)
        {
            
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T2_E1");
        }
    }
}
