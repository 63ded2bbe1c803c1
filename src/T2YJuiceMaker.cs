/*
 * Fills a juice glass upward over MakingTime and then makes it draggable. MakingStart sets the
 * glass, liquid and mask sprites from the saved juice level, blocks interaction and starts a
 * height tween from 0 to 1. MakingDone restores dragging and hides the third child. UpgradeItself
 * reads the machine level for the fill time and machine sprite, then schedules the first fill at 3
 * s and the tutorial at 3.5 s. While locked, it deactivates the machine.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class T2YJuiceMaker : Maker
{
    
    public List<Sprite> upgradeCoffeeSps;
    public List<Sprite> upgradeCupSps;
    public List<Sprite> SoupMakerSps;
    
    public override void Start()
    {
        readyToServe.gameObject.transform.GetChild(2).gameObject.SetActive(false);
        // Width stays at 1 while height starts at 0, so the fill grows only vertically.
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(1,0);
        
    }

    public override void MakingStart()
    {
        
        
        readyToServe.gameObject.transform.GetChild(2).gameObject.SetActive(true);
        readyToServe.gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = upgradeCoffeeSps[Preferences.t2YJuiceupdate];
        // Child 1's mask shares the liquid's sprite, so both switch together when the level
        // changes.
        readyToServe.gameObject.transform.GetChild(1).GetComponent<SpriteMask>().sprite = upgradeCoffeeSps[Preferences.t2YJuiceupdate];
        readyToServe.gameObject.GetComponent<SpriteRenderer>().sprite = upgradeCupSps[Preferences.t2YJuiceupdate];
        readyToServe.IsClickAble = false;
        readyToServe.IsDragAble = false;
        // The height is reset before each tween, so a refill begins empty again.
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
        if (Preferences.t2YJuiceMachineLock==1)
        {
            if(Preferences.t2YJuiceMachineupdate==0)
            {
                // Fill times by machine level are 6 s, 5 s and 3 s. Levels outside 0 to 2 leave
                // the current settings.
                MakingTime = 6;
                transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[0];
            }
            
            else
            {
                if(Preferences.t2YJuiceMachineupdate==1)
                {
                    MakingTime = 5;
                    transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[1];
                }
                else
                {
                    if(Preferences.t2YJuiceMachineupdate==2)
                    {
                        MakingTime = 3;
                        transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[2];
                    }
                }
            }

            Invoke("MakingStart", 3f);
            // The tutorial is scheduled 0.5 s after the first fill starts.
            Invoke("JuiceTutPlay",3.5f);
        }
        else
        {
            transform.gameObject.SetActive(false);
        }
    }
    public void JuiceTutPlay()
    {
        // The tutorial plays only while its saved flag is 0, after any running tutorial is
        // switched off.
        if (Preferences.t2YJuicetut == 0)
        {
            
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T2_G1");
        }
    }
}
