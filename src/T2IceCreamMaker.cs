/*
 * Makes an ice cream cup whose contents grow from nothing to full size over MakingTime, after
 * which it can be dragged. The cup sprites come from the saved ice cream level, while
 * UpgradeItself uses the machine level for the time and the machine sprite. An unlocked machine
 * starts its first batch 3 s after upgrading. A locked one deactivates its whole object.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class T2IceCreamMaker : Maker
{
    public List<Sprite> upgradeCoffeeSps;
    public List<Sprite> upgradeCupSps;
    public List<Sprite> SoupMakerSps;
    
    public override void Start()
    {
        readyToServe.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        // Zero scale on both axes keeps the contents invisible until MakingStart grows them.
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(0,0);
    }

    public override void MakingStart()
    {
        
        
        readyToServe.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        readyToServe.gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = upgradeCoffeeSps[Preferences.t2IceCreamupdate];
        readyToServe.gameObject.GetComponent<SpriteRenderer>().sprite = upgradeCupSps[Preferences.t2IceCreamupdate];
        readyToServe.IsClickAble = false;
        readyToServe.IsDragAble = false;
        // Resetting to zero before the tween makes every batch restart from empty.
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(0,0);
        readyToServe.gameObject.transform.GetChild(0).DOScale(new Vector3(1, 1, 1), MakingTime).OnComplete(MakingDone);
    }

    public override void MakingDone()
    {
        readyToServe.IsDragAble = true;
        readyToServe.gameObject.transform.GetChild(1).gameObject.SetActive(false);

    }
    
     //Upgrade----------------------------
    
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        if (Preferences.t2IceCreamMachineLock==1)
        {
            if(Preferences.t2IceCreamMachineupdate==0)
            {
                // Level 0 takes 7 s, and levels 1 and 2 take 5 s and 3 s. Other levels keep the
                // previous time and sprite.
                MakingTime = 7;
                transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[0];
            }
            
            else
            {
                if(Preferences.t2IceCreamMachineupdate==1)
                {
                    MakingTime = 5;
                    transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[1];
                }
                else
                {
                    if(Preferences.t2IceCreamMachineupdate==2)
                    {
                        MakingTime = 3;
                        transform.GetComponent<SpriteRenderer>().sprite = SoupMakerSps[2];
                    }
                }
            }

            Invoke("MakingStart", 3f);
            // The tutorial follows the first batch by half a second.
            Invoke("JuiceTutPlay",3.5f);
        }
        else
        {
            transform.gameObject.SetActive(false);
        }
    }
    public void JuiceTutPlay()
    {
        // This checks the saved ice cream tutorial flag; at 0, it switches off any running
        // tutorial and then plays this one.
        if (Preferences.t2Icecreamtut == 0)
        {
            
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T2_I1");
        }
    }
}
