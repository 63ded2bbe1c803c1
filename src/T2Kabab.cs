using UnityEngine;

/// <summary>
/// Kabab; when first unlocked it starts the level 8 tutorial.
/// </summary>
public class T2Kabab : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2KababLock, Preferences.t2Kababprice, Preferences.t2Kababxp, Preferences.t2Kababupdate, Product_Handler.instance.t2KababSp, Preferences.t2KababtutTap, "T2_C1");
    }
}
