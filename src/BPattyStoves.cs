/// <summary>
/// Stove for burger patties.
/// </summary>
public class BPattyStoves : Stove
{
    public override void UpgradeItself()
    {
        Unlock(Preferences.burgerStoveLock, Preferences.burgerStoveupdate);
    }

    public override void CookedTut()
    {
        NextTut(Preferences.bPattytutTap, "T1_A1");
    }
}
