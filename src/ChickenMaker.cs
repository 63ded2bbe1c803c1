using UnityEngine;

/// <summary>
/// Chicken fryer: a fries fryer on the chicken stove preferences. Tiers 0, 1, 2 fry 1, 2, 3 pieces
/// in 7, 5, 3 seconds; the inherited friesMakerSps hold its sprite per tier.
/// </summary>
public class ChickenMaker : FriesMaker
{
    public override void UpgradeItself()
    {
        islocked = Preferences.chickenStoveLock != 1;
        // Child 1 is shown while locked.
        transform.GetChild(1).gameObject.SetActive(islocked);
        if (!islocked)
        {
            CopyToMake = Preferences.chickenStoveupdate + 1;
            MakingTime = 7 - 2 * Preferences.chickenStoveupdate;
            transform.GetComponent<SpriteRenderer>().sprite = friesMakerSps[Preferences.chickenStoveupdate];
            Invoke("ChickenTutPlay", 3.5f);
        }
    }

    public void ChickenTutPlay()
    {
        if (Preferences.chickenTut == 0)
        {
            Tutorial.instance.OffTutorial();
            Tutorial.instance.PlayTutOfIds("T1_D1");
        }
    }
}
