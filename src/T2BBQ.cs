using UnityEngine;

/// <summary>
/// Barbecue; on level 4, whose customers wait for it, it starts that level's tutorial.
/// </summary>
public class T2BBQ : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2BBQLock, Preferences.t2BBQprice, Preferences.t2BBQxp, Preferences.t2BBQupdate, Product_Handler.instance.t2BBQSp, UpdateUIManager.CurrentLevelNumber == 4 ? Preferences.t2BBQtutTap : 2, "T2_B1");
    }
}
