using UnityEngine;

/// <summary>
/// Barbecue; when first unlocked it starts the level 4 tutorial.
/// </summary>
public class T2BBQ : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2BBQLock, Preferences.t2BBQprice, Preferences.t2BBQxp, Preferences.t2BBQupdate, Product_Handler.instance.t2BBQSp, Preferences.t2BBQtutTap, "T2_B1");
    }
}
