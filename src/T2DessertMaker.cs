/*
 * Manages a dessert tray in which only one dessert can be dragged at a time, and a timed refill
 * runs once the tray is empty. Each serve lowers DessertsCounter and hands the drag right to the
 * next index. At zero, a timer image drains over MakingTime, and then MakingDone reactivates all
 * desserts and resets the counter and index. UpgradeItself uses the saved cake lock and level to
 * choose a sprite set or to hide the tray.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class T2DessertMaker : Maker
{
    public List<T2Desserts> desserts;
    /// <summary>
    /// Holds how many desserts remain; it is refilled to desserts.Count in MakingDone.
    /// </summary>
    public int DessertsCounter;
    public List<Sprite> Cake1Sps;
    public List<Sprite> Cake2Sps;
    public List<Sprite> Cake3Sps;

    private int draggableIndex;

    
    
    public override void MakingStart()
    {
        MakeTimerObj.SetActive(true);
        
        // The image fill runs from 1 to 0 over MakingTime. MakingDone sets it back to 1 for the
        // next wait.
        MakeTimerObj.GetComponent<Image>().DOFillAmount(0, MakingTime).OnComplete(MakingDone );
    }
    

    public void desertServe()
    {
        DessertsCounter--;
        
        if (DessertsCounter <= 0)
        {
            // Because MakingDone waits for the tween, the index update below happens before the
            // reset to 0.
            MakingStart();
        }
        
        
        
        desserts[draggableIndex].IsDragAble = false;
        draggableIndex++;
        // Index 7 is past this check: with seven desserts, the last serve leaves none draggable
        // until the refill completes.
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
        // After a refill, only the first dessert can be dragged.
        desserts[draggableIndex].IsDragAble = true;
    }
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    //Upgrade----------------------------
    
    public override void UpgradeItself()
    {
        base.UpgradeItself();
        // Each level from 0 to 2 maps to its own sprite list, read at index i, so every list needs
        // one sprite per dessert. Other level values skip the sprite change.
        if (Preferences.t2CakeLock==1)
        {
            if(Preferences.t2Cakeupdate==0)
            {
               

                for (int i = 0; i < desserts.Count; i++)
                {
                    desserts[i].GetComponent<SpriteRenderer>().sprite = Cake1Sps[i];
                    desserts[i].gameObject.SetActive(true);
                    desserts[i].IsDragAble = false;
                }
                // Only the starting cake level schedules this tutorial, 3.5 s later.
                Invoke("DessertTutPlay",3.5f);
               
            }
            else
            {
                if(Preferences.t2Cakeupdate==1)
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
                    if(Preferences.t2Cakeupdate==2)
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

        // This is reached in both the locked and the unlocked branch.
        desserts[0].IsDragAble = true;

    }
    
    public void DessertTutPlay()
    {
        // The tutorial plays only while the saved flag is 0, after any running tutorial is turned
        // off.
        if (Preferences.t2Caketut == 0)
        {
            
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T2_K1");
        }
    }
}
