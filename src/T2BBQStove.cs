/// <summary>
/// Stove for barbecue.
/// </summary>
public class T2BBQStove : Stove
{
    /// <summary>
    /// Both overrides only pass this stove's own Preferences keys, and T2_B1, to shared Stove
    /// methods.
    /// </summary>
    public override void UpgradeItself()
    {
        Unlock(Preferences.t2BBQStoveLock, Preferences.t2BBQStoveupdate);
    }

    public override void CookedTut()
    {
        NextTut(Preferences.t2BBQtutTap, "T2_B1");
    }
}
