/*
 * Runs a tray of desserts that are served one at a time and refilled after a timed wait. Only the
 * dessert at draggableIndex can be dragged, and each serve passes that right to the next one. When
 * the counter reaches zero, a timer image drains over MakingTime, and then MakingDone restores
 * every dessert and resets the counter and index. UpgradeItself picks the sprite set from the
 * saved cake level, or hides the whole tray while it is locked.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class DessertMaker : Maker
{
    public List<Desserts> desserts;
    /// <summary>
    /// Counts the desserts left on the tray; MakingDone resets it to desserts.Count.
    /// </summary>
    public int DessertsCounter;
    public List<Sprite> Cake1Sps;
    public List<Sprite> Cake2Sps;
    public List<Sprite> Cake3Sps;

    private int draggableIndex;

    
    
    public override void MakingStart()
    {
        MakeTimerObj.SetActive(true);
        
        // The fill drains from 1 to 0. MakingDone puts it back to 1 so the next refill starts
        // full.
        MakeTimerObj.GetComponent<Image>().DOFillAmount(0, MakingTime).OnComplete(MakingDone );
    }
    

    public void desertServe()
    {
        DessertsCounter--;
        
        if (DessertsCounter <= 0)
        {
            // The refill only finishes when the tween completes, so the index change below still
            // runs first. MakingDone later resets the index to 0.
            MakingStart();
        }
        
        
        
        desserts[draggableIndex].IsDragAble = false;
        draggableIndex++;
        // With seven desserts, the seventh serve moves the index to 7, which fails this check, so
        // no dessert is draggable until the refill.
        if (draggableIndex<=6) {
            desserts[draggableIndex].IsDragAble = true;
        }
        
        
    }


    public override void MakingDone()
    {
        for (int i = 0; i < desserts.Count; i++)
        {
            desserts[i].gameObject.SetActive(true);
        }

        DessertsCounter = desserts.Count;
        MakeTimerObj.SetActive(false);
        MakeTimerObj.GetComponent<Image>().fillAmount = 1;
        draggableIndex = 0;
        // Dragging restarts from the first dessert after every refill.
        desserts[draggableIndex].IsDragAble = true;
    }
    
    
    
    
    
    
    
    
    
    
    
    
    //Upgrade----------------------------
    
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        // Levels 0, 1 and 2 each apply their own sprite list, indexed per dessert, so each list
        // needs at least desserts.Count entries. Any other level leaves the sprites as they are.
        if (Preferences.cakeLock==1)
        {
            if(Preferences.cakeupdate==0)
            {
               

                for (int i = 0; i < desserts.Count; i++)
                {
                    desserts[i].GetComponent<SpriteRenderer>().sprite = Cake1Sps[i];
                    desserts[i].gameObject.SetActive(true);
                    desserts[i].IsDragAble = false;
                }
                // The tutorial is only scheduled at the first cake level.
                Invoke("DessertTutPlay",3.5f);
               
            }
            else
            {
                if(Preferences.cakeupdate==1)
                {

                    for (int i = 0; i < desserts.Count; i++)
                    {
                        desserts[i].GetComponent<SpriteRenderer>().sprite = Cake2Sps[i];
                        desserts[i].gameObject.SetActive(true);
                        desserts[i].IsDragAble = false;
                    }
                }
            
                else
                {
                    if(Preferences.cakeupdate==2)
                    {

                        for (int i = 0; i < desserts.Count; i++)
                        {
                            desserts[i].GetComponent<SpriteRenderer>().sprite = Cake3Sps[i];
                            desserts[i].gameObject.SetActive(true);
                            desserts[i].IsDragAble = false;
                        }
                    }
                }  
            }
        }
        else
        {
            for (int i = 0; i < desserts.Count; i++)
            {
                desserts[i].gameObject.SetActive(false);
            }
        }

        // This runs whether the tray is locked or not, so the first dessert always ends up
        // draggable.
        desserts[0].IsDragAble = true;

    }
    
    public void DessertTutPlay()
    {
        // The tutorial plays only while its saved flag is still 0. Any running tutorial is
        // switched off first.
        if (Preferences.cakeTut==0)
        {
            
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T1_E1");
        }
    }
    
}
