/// <summary>
/// Stove for fish.
/// </summary>
public class T2FishStove : Stove
{
    /// <summary>
    /// Both overrides only pass this stove's own Preferences keys, and T2_A1, to shared Stove
    /// methods.
    /// </summary>
    public override void UpgradeItself()
    {
        Unlock(Preferences.t2FishStoveLock, Preferences.t2FishStoveupdate);
    }

    public override void CookedTut()
    {
        NextTut(Preferences.t2FishtutTap, "T2_A1");
    }
}
