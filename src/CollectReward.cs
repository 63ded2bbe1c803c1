/*
 * Turns a clicked reward into coins, tip and XP on the table manager, frees the customer's seat
 * and asks for new customers. It then flies its child pieces toward AnimPos and destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class CollectReward : MonoBehaviour
{
    public CustomerPosition customerPosition;
    public Table_Manager tableManager;
    public int collectcoins;
    
    public int tipgot;
    public int xpGot;
    public bool totallyServed;
    public Transform AnimPos;
    private float animtimeCalculated;
    private float animtime = .4f;



    /// <summary>
    /// A click pays out straight away, with no check that the customer was served.
    /// </summary>
    void OnMouseDown() { Collect_Coins(); }

    public void Collect_Coins()
    {
        tableManager.GiveReward(collectcoins, tipgot,totallyServed);
        tableManager.AddXp(xpGot);
        // The seat is marked free before SendCustomers runs, so that call already sees the
        // position as open.
        customerPosition.IsBusy = false;
        tableManager.SendCustomers();
        // Hiding the sprite and disabling the collider stop a second click from paying out again
        // during the 1.6 s before the object is destroyed.
        transform.GetComponent<SpriteRenderer>().enabled = false;
        transform.GetComponent<BoxCollider>().enabled = false;
        AnimPlay();
    }
    
    
    
    private void AnimPlay()
    {
        for (int i = 0; i < transform.childCount ; i++)
        {
            
            transform.GetChild(i).gameObject.SetActive(true);
            // Flight time grows by 0.4 s per child: child 0 takes 0.4 s and child 2 takes 1.2 s.
            // hideObject hides each child 0.4 s before its flight ends.
            animtimeCalculated = animtime + i*.4f;
            iTween.MoveTo(transform.GetChild(i).gameObject,AnimPos.transform.position, animtimeCalculated);
           StartCoroutine( hideObject(transform.GetChild(i).gameObject, animtimeCalculated));
        }
        
        // With four children the last flight, 0.4 + 3 × 0.4 = 1.6 s, ends just as the object is
        // destroyed.
        Invoke("destroythis",1.6f);
    }

    IEnumerator hideObject(GameObject obj, float time)
    {
        //Waiting for sometime before hiding child.
        yield return new WaitForSeconds(time-.4f);
        obj.SetActive(false);
    }

    void destroythis()
    {
        Destroy(this.gameObject);
    }


}
