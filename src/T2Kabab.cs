using UnityEngine;

/// <summary>
/// Kabab; on level 8, whose customers wait for it, it starts that level's tutorial.
/// </summary>
public class T2Kabab : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2KababLock, Preferences.t2Kababprice, Preferences.t2Kababxp, Preferences.t2Kababupdate, Product_Handler.instance.t2KababSp, UpdateUIManager.CurrentLevelNumber == 8 ? Preferences.t2KababtutTap : 2, "T2_C1");
    }
}
