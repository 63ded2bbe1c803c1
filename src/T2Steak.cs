using UnityEngine;

/// <summary>
/// Steak; on level 13, whose customers wait for it, it starts that level's tutorial.
/// </summary>
public class T2Steak : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2SteakLock, Preferences.t2Steakprice, Preferences.t2Steakxp, Preferences.t2Steakupdate, Product_Handler.instance.t2SteakSp, UpdateUIManager.CurrentLevelNumber == 13 ? Preferences.t2SteaktutTap : 2, "T2_D1");
    }
}
