/*
 * Runs a timed making cycle. MakingStart marks the maker busy, shows a timer image and tweens its
 * fill to zero over MakingTime seconds with DOTween. MakingDone then spawns CopyToMake ready
 * copies, sends each through Maker_Manager to the table's holders, and resets the maker.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Maker : MonoBehaviour
{
    public Maker_Manager maker_Manager;
    public ReadyToServe readyToServe;
    public GameObject MakeTimerObj;
    public float MakingTime;
    public bool MakerIsBusy;
    public int CopyToMake;  
    public bool  islocked;
    public virtual void Start()
    {
        UpgradeItself();
        if(readyToServe!=null)
        {
           readyToServe.UpgradeItself(); 
        }
    }

    public virtual void MakingStart()
    {
        if(!MakerIsBusy)
        {
            MakerIsBusy = true;
            MakeTimerObj.SetActive(true);
            MakeTimerObj.GetComponent<Image>().DOFillAmount(0,MakingTime).OnComplete(MakingDone);
            // Child index 2 is shown while making and hidden again in MakingDone, so the maker
            // needs at least three children.
            transform.GetChild(2).gameObject.SetActive(true);

        }
    }

    public virtual void MakingDone()
    {
        for(int i =0; i<CopyToMake;i++)
        {
         GameObject objToServe = Instantiate(readyToServe.gameObject);
         objToServe.GetComponent<SpriteRenderer>().sprite = readyToServe.ReadyItemSp;
         objToServe.GetComponent<ReadyToServe>().IsItemReady = true;
         maker_Manager.Item_SentTop(objToServe);
        }
        MakerIsBusy = false;
        MakeTimerObj.SetActive(false);
        // Refilling to 1 lets the next tween count down from full.
        MakeTimerObj.GetComponent<Image>().fillAmount = 1;
        transform.GetChild(2).gameObject.SetActive(false);
    }

    public virtual void UpgradeItself()
    {

    }
}
