/// <summary>
/// Stove for hot dog sausages.
/// </summary>
public class HPattyStoves : Stove
{
    public override void UpgradeItself()
    {
        Unlock(Preferences.hotStoveLock, Preferences.hotStoveupdate);
    }

    public override void CookedTut()
    {
        NextTut(Preferences.hPattytutTap, "T1_B1");
    }
}
