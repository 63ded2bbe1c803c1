/*
 * Brews a coffee cup by growing its contents from zero scale to full over MakingTime. The first
 * brew starts 3 s after Start, and the cup can be dragged once brewing ends. The cup and content
 * sprites follow the saved coffee level.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class T2CoffeeMaker : Maker
{
   public List<Sprite> upgradeCoffeeSps;
    public List<Sprite> upgradeCupSps;
    public override void Start()
    {
        readyToServe.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(0,0);
        // Start itself schedules the first brew.
        Invoke("MakingStart", 3f);
    }

    public override void MakingStart()
    {
        readyToServe.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        readyToServe.gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = upgradeCoffeeSps[Preferences.t2Coffeeupdate];
        readyToServe.gameObject.GetComponent<SpriteRenderer>().sprite = upgradeCupSps[Preferences.t2Coffeeupdate];
        readyToServe.IsClickAble = false;
        readyToServe.IsDragAble = false;
        readyToServe.gameObject.transform.GetChild(0).localScale = new Vector2(0,0);
        // Both axes start at 0, so the contents grow outward rather than rising. When the tween
        // ends, MakingDone hides child 1 and allows dragging.
        readyToServe.gameObject.transform.GetChild(0).DOScale(new Vector3(1, 1, 1), MakingTime).OnComplete(MakingDone);
    }
    public override void MakingDone()
    {
        readyToServe.IsDragAble = true;
        readyToServe.gameObject.transform.GetChild(1).gameObject.SetActive(false);
       


    }
}
