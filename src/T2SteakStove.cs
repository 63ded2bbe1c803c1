/// <summary>
/// Stove for steak.
/// </summary>
public class T2SteakStove : Stove
{
    /// <summary>
    /// Both overrides only hand this stove's own Preferences keys, and T2_D1, to shared Stove
    /// methods.
    /// </summary>
    public override void UpgradeItself()
    {
        Unlock(Preferences.t2SteakStoveLock, Preferences.t2SteakStoveupdate);
    }

    public override void CookedTut()
    {
        NextTut(Preferences.t2SteaktutTap, "T2_D1");
    }
}
