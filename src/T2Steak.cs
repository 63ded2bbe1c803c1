using UnityEngine;

/// <summary>
/// Steak; when first unlocked it starts the level 13 tutorial.
/// </summary>
public class T2Steak : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2SteakLock, Preferences.t2Steakprice, Preferences.t2Steakxp, Preferences.t2Steakupdate, Product_Handler.instance.t2SteakSp, Preferences.t2SteaktutTap, "T2_D1");
    }
}
