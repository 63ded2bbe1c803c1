/*
 * Spins a prize wheel to a randomly chosen slot, then shows the won coins and gems in a claim
 * popup and adds them when the player claims. Spin picks the slot and the number of turns, and
 * SpinTheWheel animates the rotation along a randomly chosen animation curve. AssignItemToUser
 * maps the slot to a reward, which ClaimSpinReward holds until ClaimSpinClick pays it out.
 * TimeHandler is notified when a spin starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class SpinWheel : MonoBehaviour
{
    public TimeHandler timeHandler;
    public UpdateUIManager updateUIManager;
    public GameObject ClaimObj; 
    public Text  coinsText;
    public Text gemsText;
    int claimCoins; 
    int claimGems;

    public List<GameObject> prize_popup;
    public List<AnimationCurve> animationCurves;

    private bool spinning;
    private float anglePerItem;
    private int randomTime;
    private int itemNumber;

    long currentTimeSpane;
    long storeTimeSpane;

    // Start is called before the first frame update
    void Start()
    {
        

    }
    public void Spin()
    {
        // Integer division: with 8 prizes, each slot spans 45 degrees.
        anglePerItem = 360 / prize_popup.Count;
        this.gameObject.transform.parent.gameObject.SetActive(true);
        timeHandler.buttonPressed();
        // Random.Range with int arguments excludes the upper bound, so randomTime is 1 to 3 full
        // turns and itemNumber is 0 to Count − 1.
        randomTime = UnityEngine.Random.Range(1, 4);
        itemNumber = UnityEngine.Random.Range(0, prize_popup.Count);

        Debug.Log(itemNumber + " is selected");


        // Example: 2 turns and item 3 of 8 give 720 + 135 = 855 degrees over 10 seconds.
        float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);
        StartCoroutine(SpinTheWheel(5 * randomTime, maxAngle));
        transform.GetComponent<AudioSource>().Play();

    }
    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        spinning = true;

        float timer = 0.0f;
        float startAngle = transform.eulerAngles.z;
        // The curve scales only the remaining rotation, and the start angle is added back each
        // frame. The wheel therefore ends at the absolute angle computed in Spin wherever it
        // began; 855 and 135 degrees are the same resting position.
        maxAngle -= startAngle;

        int animationCurveNumber = UnityEngine.Random.Range(0, animationCurves.Count);
        Debug.Log("Animation Curve No. : " + animationCurveNumber);



        while (timer < time)
        {
            //to calculate rotation
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);
            transform.eulerAngles = new Vector3(0.0f, 0.0f, angle + startAngle);
            timer += Time.deltaTime;
            yield return 0;
        }
        // Snaps to the exact target, since the last pass of the loop evaluates the curve before
        // the full time is reached.
        transform.eulerAngles = new Vector3(0.0f, 0.0f, maxAngle + startAngle);
        spinning = false;
        transform.GetComponent<AudioSource>().Stop();
        Debug.Log("item number : " + itemNumber);
        // The wheel rests for 2 seconds before the reward popup appears.
        yield return new WaitForSeconds(2f);

        AssignItemToUser(itemNumber);
       
        this.gameObject.transform.parent.gameObject.SetActive(false);
        timeHandler.SpinBt.transform.parent.GetComponent<Image>().enabled = false;


    }

    void AssignItemToUser(int itemIndex)
    {

        // Slots 0–7 map to fixed coin and gem pairs; an index past 7 matches no case and opens no
        // popup.
        switch (itemIndex)
        {
            case 0:
                ClaimSpinReward(0,1);
                break;
            case 1:
                ClaimSpinReward(0,3);
                break;
            case 2:
                ClaimSpinReward(0,5);
                break;
            case 3:
                ClaimSpinReward(100,2);
                break;
            case 4:
                ClaimSpinReward(150, 1);
                break;
            case 5:
                ClaimSpinReward(50, 0);
                break;
            case 6:
                ClaimSpinReward(100, 0);
                break;
            case 7:
                ClaimSpinReward(150, 0);
                break;
        }
    }
    void ClaimSpinReward(int coin, int  gems)
    {
        // Held until ClaimSpinClick, so the payout happens only when the player claims.
        claimCoins=coin; claimGems = gems;
        // A zero amount hides that row of the popup.
        if (coin > 0)
        {
            coinsText.transform.parent.gameObject.SetActive(true);
            coinsText.text = coin + string.Empty;
        }
        else
        {
            coinsText.transform.parent.gameObject.SetActive(false);
        }
        if (gems > 0)
        {
            gemsText.transform.parent.gameObject.SetActive(true);
            gemsText.text = gems + string.Empty;
        }
        else
        {
            gemsText.transform.parent.gameObject.SetActive(false);
        }
        ClaimObj.SetActive(true);
        ClaimObj.transform.DOScale(Vector3.one, 2f).SetEase(Ease.OutBounce);
    }
    public void ClaimSpinClick()
    {
        Preferences.totalCoins += claimCoins;
        Preferences.totalGems += claimGems;
        updateUIManager.MainCoinsShow();
        updateUIManager.MainGemsShow();
        // Shrinks the popup out over half a second and hides the wheel's panel after paying out.
        ClaimObj.transform.DOScale(Vector3.zero, 0.5f).SetEase(Ease.Linear);
        this.gameObject.transform.parent.gameObject.SetActive(false);
    }
}
