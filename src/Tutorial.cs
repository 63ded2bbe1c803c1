/*
 * Shows in-game tutorial prompts. A pointer object either sits over a tap target with its Animator
 * running, or slides in a loop between two drag targets. A text banner hides itself after four
 * seconds. PlayTutOfIds is the entry point: it maps a string ID to targets in tutorialItems and
 * reads and bumps per-step counters in Preferences, so a prompt is skipped once its counter is
 * nonzero. Multi-step chains move forward one step per call. Other code reaches the component
 * through the static instance.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class Tutorial : MonoBehaviour {
    public GameObject textShow;
    public GameObject textTutObj;
    public GameObject pointer;

    /// <summary>
    /// Tap targets, drag endpoints and text anchors looked up by fixed index; level 2 IDs reuse low
    /// indices, and T2_A1 reads index 33, so the list must be filled to match whichever IDs are
    /// played.
    /// </summary>
    public List<Transform> tutorialItems;
    /// <summary>
    /// Set in Awake; if more than one Tutorial awakes, the last one wins.
    /// </summary>
    public static Tutorial instance;

    // Use this for initialization
    void Awake()
    {
        instance = this;
    }
    void Start () {

    }
	
    /// <summary>
    /// Switches the Animator on and moves the pointer onto the target; any iTween still running on
    /// the pointer is not stopped here, only in OffTutorial.
    /// </summary>
    public void ShowTap(Transform pos)
    {
        pointer.GetComponent<Animator>().enabled = true;
        pointer.SetActive(true);
        pointer.transform.position = pos.position;
        Debug.Log("ShowTap is called");
    }

    public void ShowDrag(Transform from, Transform to)
    {
        // The Animator is switched off so it does not compete with the tween for the pointer's
        // transform.
        pointer.GetComponent<Animator>().enabled = false;
        pointer.SetActive(true);
        pointer.transform.position = from.position;
        // Only x and y are tweened, so z keeps the start value; the linear one-second move
        // restarts from the start position on every loop until iTween.Stop.
        iTween.MoveTo(pointer, iTween.Hash("x", to.position.x, "y", to.position.y, "easetype", iTween.EaseType.linear, "time", 1f, "looptype", iTween.LoopType.loop));
    }

    /// <summary>
    /// Hides the pointer after stopping both the Animator and the looping drag tween.
    /// </summary>
    public void OffTutorial()
    {
        pointer.GetComponent<Animator>().enabled = false;
        iTween.Stop(pointer);
        pointer.SetActive(false);
    }

    /// <summary>
    /// Moves nothing by itself; callers place textTutObj first, then this shows the banner and
    /// starts the hide timer.
    /// </summary>
    public void InstantTextShow(string text)
    {
        textTutObj.SetActive(true);
        textShow.SetActive(true);
        textShow.GetComponent<Text>().text = text;
        
        // Killing earlier tweens on the Text stops their OnComplete from firing, so a second
        // message within four seconds gets its own full four seconds instead of being hidden
        // early.
        textShow.GetComponent<Text>().DOKill();
        // Fades alpha to 1 over 4 seconds; if the text is already opaque this acts as a 4-second
        // timer before InstantTextOff runs.
        textShow.GetComponent<Text>().DOFade(1f, 4f).OnComplete(InstantTextOff);
    }
    public void InstantTextOff()
    {
        textTutObj.SetActive(false);
        textShow.SetActive(false);
    }

    /// <summary>
    /// Unknown IDs do nothing. Step counters go from 0 to 1 when a prompt is shown, and to 2 when
    /// the next step in the same chain starts.
    /// </summary>
    public void PlayTutOfIds(string Id){
        switch (Id)
        {
            // Trace for T1_A1: the first call raises bBreadtut to 1 and taps item 0. The second
            // sets bBreadtut to 2 and taps item 1. The third marks that tap done and loops a drag
            // from 2 to 3. The fourth drags from 3 to 4. Every later call finds all four counters
            // nonzero and shows nothing.
            case "T1_A1":
                if (Preferences.bBreadtut == 0)
                {
                    Preferences.bBreadtut++;
                    ShowTap(tutorialItems[0]);
                    // The tapped target's collider is enabled here, so it must be a BoxCollider on
                    // that transform.
                    tutorialItems[0].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.bPattytutTap == 0)
                {
                    // Reached only once bBreadtut is nonzero, so this marks the first step
                    // finished.
                    Preferences.bBreadtut = 2;
                    Preferences.bPattytutTap++;
                    ShowTap(tutorialItems[1]);
                    tutorialItems[1].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.bPattytutDrag == 0)
                {
                    Preferences.bPattytutTap = 2;
                    Preferences.bPattytutDrag++;
                    ShowDrag(tutorialItems[2], tutorialItems[3]);
                }
                else if (Preferences.orderServeTut == 0)
                {
                    Preferences.bPattytutDrag = 2;
                    Preferences.orderServeTut++;
                    // Item 3 ends the previous drag and starts this one.
                    ShowDrag(tutorialItems[3], tutorialItems[4]);
                }
                break;

            // One-shot hints move the banner to their anchor before showing it, because
            // InstantTextShow does not position it.
            case "T1_C1":
                if (Preferences.coffeeTut == 0)
                {
                    Preferences.coffeeTut++;
                    textTutObj.transform.position = tutorialItems[5].position;
                    InstantTextShow("Drag Coffee to Customer");
                }
                break;

            case "T1_E1":
                if (Preferences.cakeTut == 0)
                {
                    Preferences.cakeTut++;
                    textTutObj.transform.position = tutorialItems[6].position;
                    InstantTextShow("Drag Cake to Customer");
                }
                break;

            case "T1_B1":
                // Same three-step chain as T1_A1 for the second product line, using items 7 to 10
                // and without a serve step.
                if (Preferences.hBreadtut == 0)
                {
                    Preferences.hBreadtut++;
                    ShowTap(tutorialItems[7]);
                    tutorialItems[7].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.hPattytutTap == 0)
                {
                    Preferences.hBreadtut = 2;
                    Preferences.hPattytutTap++;
                    ShowTap(tutorialItems[8]);
                    tutorialItems[8].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.hPattytutDrag == 0)
                {
                    Preferences.hPattytutTap = 2;
                    Preferences.hPattytutDrag++;
                    ShowDrag(tutorialItems[9], tutorialItems[10]);
                }
                break;

            case "T1_F1":
                if (Preferences.friesTut == 0)
                {
                    Preferences.friesTut++;
                    textTutObj.transform.position = tutorialItems[11].position;
                    InstantTextShow("Tap Frier to Fry Fries");
                }
                break;

            case "T1_D1":
                if (Preferences.chickenTut == 0)
                {
                    Preferences.chickenTut++;
                    textTutObj.transform.position = tutorialItems[12].position;
                    InstantTextShow("Tap Chicken to Fry Chicken");
                }
                break;

            case "T1_B2":
                if (Preferences.sauseTut == 0)
                {
                    Preferences.sauseTut++;
                    textTutObj.transform.position = tutorialItems[13].position;
                    InstantTextShow("Now you have sauce to add in Hotdog");
                }
                break;

            case "T1_B3":
                if (Preferences.mustardTut == 0)
                {
                    Preferences.mustardTut++;
                    textTutObj.transform.position = tutorialItems[14].position;
                    InstantTextShow("Now you have mustard to add in Hotdog");
                }
                break;

            case "T1_A2":
                if (Preferences.saladTut == 0)
                {
                    Preferences.saladTut++;
                    textTutObj.transform.position = tutorialItems[15].position;
                    InstantTextShow("Now you have tomato to add in Burger");
                }
                break;

            case "T1_A3":
                if (Preferences.cheeseTut == 0)
                {
                    Preferences.cheeseTut++;
                    textTutObj.transform.position = tutorialItems[16].position;
                    InstantTextShow("Now you have cheese to add in Burger");
                }
                break;

            // The bin hint also fires once, anchored at index 17.
            case "BinTut":
                if (Preferences.binTut == 0)
                {
                    Preferences.binTut++;
                    textTutObj.transform.position = tutorialItems[17].position;
                    InstantTextShow("Drag Burnt Item to Dustbin");
                }
                break;



            /*********** LEVEL 2 *********/



            case "T2_A1":
                // Level 2 indices start again from 0, so item 0 here is a different target than in
                // T1_A1 when the list is filled for this level.
                if (Preferences.t2FishtutTap == 0)
                {
                    Preferences.t2FishtutTap++;
                    ShowTap(tutorialItems[0]);
                    tutorialItems[0].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.t2FishtutDrag == 0)
                {
                    Preferences.t2FishtutTap = 2;
                    Preferences.t2FishtutDrag++;
                    ShowDrag(tutorialItems[1], tutorialItems[2]);
                }
                else if (Preferences.t2orderServeTut == 0)
                {
                    Preferences.t2FishtutDrag = 2;
                    Preferences.t2orderServeTut++;
                    // The serve drag ends at index 33, so the list needs at least 34 entries for
                    // this ID.
                    ShowDrag(tutorialItems[2], tutorialItems[33]);
                }
                break;

            case "T2_B1":
                // Two-step chain: a tap on item 3, then a looping drag from 4 to 5, with the tap
                // counter set to 2 when the drag starts.
                if (Preferences.t2BBQtutTap == 0)
                {
                    Preferences.t2BBQtutTap++;
                    ShowTap(tutorialItems[3]);
                    tutorialItems[3].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.t2BBQtutDrag == 0)
                {
                    Preferences.t2BBQtutTap = 2;
                    Preferences.t2BBQtutDrag++;
                    ShowDrag(tutorialItems[4], tutorialItems[5]);
                }
                break;

            case "T2_C1":
                if (Preferences.t2KababtutTap == 0)
                {
                    Preferences.t2KababtutTap++;
                    ShowTap(tutorialItems[6]);
                    tutorialItems[6].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.t2KababtutDrag == 0)
                {
                    Preferences.t2KababtutTap = 2;
                    Preferences.t2KababtutDrag++;
                    ShowDrag(tutorialItems[7], tutorialItems[8]);
                }
                break;

            case "T2_D1":
                if (Preferences.t2SteaktutTap == 0)
                {
                    Preferences.t2SteaktutTap++;
                    ShowTap(tutorialItems[9]);
                    tutorialItems[9].GetComponent<BoxCollider>().enabled = true;
                }
                else if (Preferences.t2SteaktutDrag == 0)
                {
                    Preferences.t2SteaktutTap = 2;
                    Preferences.t2SteaktutDrag++;
                    ShowDrag(tutorialItems[10], tutorialItems[11]);
                }
                break;

            // From here the level 2 hints are single-step text prompts, each guarded by its own
            // counter and anchored at its own index.
            case "T2_A2":
                if (Preferences.t2FishSausetut == 0)
                {
                    Preferences.t2FishSausetut++;
                    textTutObj.transform.position = tutorialItems[12].position;
                    InstantTextShow("Now you have Fish sauce to serve with Fish");
                }
                break;

            case "T2_A3":
                if (Preferences.t2FishSaladtut == 0)
                {
                    Preferences.t2FishSaladtut++;
                    textTutObj.transform.position = tutorialItems[13].position;
                    InstantTextShow("Now you have Fish salad to serve with Fish");
                }
                break;

            case "T2_B2":
                if (Preferences.t2BBQSausetut == 0)
                {
                    Preferences.t2BBQSausetut++;
                    textTutObj.transform.position = tutorialItems[14].position;
                    InstantTextShow("Now you have BBQ sauce to serve with BBQ");
                }
                break;

            case "T2_B3":
                if (Preferences.t2BBQSaladtut == 0)
                {
                    Preferences.t2BBQSaladtut++;
                    textTutObj.transform.position = tutorialItems[15].position;
                    InstantTextShow("Now you have BBQ salad to serve with BBQ");
                }
                break;

            case "T2_C2":
                if (Preferences.t2KababSausetut == 0)
                {
                    Preferences.t2KababSausetut++;
                    textTutObj.transform.position = tutorialItems[16].position;
                    InstantTextShow("Now you have Kabab sauce to serve with Kabab");
                }
                break;

            case "T2_C3":
                if (Preferences.t2KababSaladtut == 0)
                {
                    Preferences.t2KababSaladtut++;
                    textTutObj.transform.position = tutorialItems[18].position;
                    InstantTextShow("Now you have Kabab salad to serve with Kabab");
                }
                break;

            case "T2_D2":
                if (Preferences.t2SteakSausetut == 0)
                {
                    Preferences.t2SteakSausetut++;
                    textTutObj.transform.position = tutorialItems[19].position;
                    InstantTextShow("Now you have Steak sauce to serve with Steak");
                }
                break;

            case "T2_D3":
                if (Preferences.t2SteakSaladtut == 0)
                {
                    Preferences.t2SteakSaladtut++;
                    textTutObj.transform.position = tutorialItems[20].position;
                    InstantTextShow("Now you have Steak salad to serve with Steak");
                }
                break;

            case "T2_E1":
                if (Preferences.t2BJuicetut == 0)
                {
                    Preferences.t2BJuicetut++;
                    textTutObj.transform.position = tutorialItems[21].position;
                    InstantTextShow("Drag Cola Juice to customer");
                }
                break;

            case "T2_F1":
                if (Preferences.t2OJuicetut == 0)
                {
                    Preferences.t2OJuicetut++;
                    textTutObj.transform.position = tutorialItems[22].position;
                    InstantTextShow("Drag Orange Juice to customer");
                }
                break;

            case "T2_G1":
                if (Preferences.t2YJuicetut == 0)
                {
                    Preferences.t2YJuicetut++;
                    textTutObj.transform.position = tutorialItems[23].position;
                    InstantTextShow("Drag Mango Juice to customer");
                }
                break;

            case "T2_H1":
                if (Preferences.t2Coffeetut == 0)
                {
                    Preferences.t2Coffeetut++;
                    textTutObj.transform.position = tutorialItems[24].position;
                    InstantTextShow("Drag Coffee to customer");
                }
                break;

            case "T2_I1":
                if (Preferences.t2Icecreamtut == 0)
                {
                    Preferences.t2Icecreamtut++;
                    textTutObj.transform.position = tutorialItems[25].position;
                    InstantTextShow("Drag Icecream to customer");
                }
                break;

            case "T2_J1":
                if (Preferences.t2Souptut == 0)
                {
                    Preferences.t2Souptut++;
                    textTutObj.transform.position = tutorialItems[26].position;
                    InstantTextShow("Drag Soup to customer");
                }
                break;

            case "T2_K1":
                if (Preferences.t2Caketut == 0)
                {
                    Preferences.t2Caketut++;
                    textTutObj.transform.position = tutorialItems[27].position;
                    InstantTextShow("Drag Cake to customer");
                }
                break;

            case "T2_L1":
                if (Preferences.t2Friestut == 0)
                {
                    Preferences.t2Friestut++;
                    textTutObj.transform.position = tutorialItems[28].position;
                    InstantTextShow("Drag Fries to customer");
                }
                break;

            case "T2_M1":
                if (Preferences.t2Watertut == 0)
                {
                    Preferences.t2Watertut++;
                    textTutObj.transform.position = tutorialItems[29].position;
                    InstantTextShow("Drag Water to customer");
                }
                break;

            case "T2_N1":
                if (Preferences.t2Tissuetut == 0)
                {
                    Preferences.t2Tissuetut++;
                    textTutObj.transform.position = tutorialItems[30].position;
                    InstantTextShow("Drag Tissue to customer");
                }
                break;

            case "T2_O1":
                if (Preferences.t2Corntut == 0)
                {
                    Preferences.t2Corntut++;
                    textTutObj.transform.position = tutorialItems[31].position;
                    InstantTextShow("Drag Corn to customer");
                }
                break;

            case "T2_P1":
                if (Preferences.t2Colatut == 0)
                {
                    Preferences.t2Colatut++;
                    textTutObj.transform.position = tutorialItems[32].position;
                    InstantTextShow("Drag Drink Can to customer");
                }
                break;

            // Any ID not listed falls through here and leaves the pointer, the banner and every
            // counter unchanged.
            default:
                break;
        }
    }
}
