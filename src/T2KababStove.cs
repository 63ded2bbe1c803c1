/// <summary>
/// Stove for kabab.
/// </summary>
public class T2KababStove : Stove
{
    /// <summary>
    /// Both overrides only hand this stove's own Preferences keys, and T2_C1, to shared Stove
    /// methods.
    /// </summary>
    public override void UpgradeItself()
    {
        Unlock(Preferences.t2KababStoveLock, Preferences.t2KababStoveupdate);
    }

    public override void CookedTut()
    {
        NextTut(Preferences.t2KababtutTap, "T2_C1");
    }
}
