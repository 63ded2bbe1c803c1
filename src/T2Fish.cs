using UnityEngine;

/// <summary>
/// Fish; reads the fish lock, price, xp, tier and sprite.
/// </summary>
public class T2Fish : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.t2FishLock, Preferences.t2Fishprice, Preferences.t2Fishxp, Preferences.t2Fishupdate, Product_Handler.instance.t2FishSp);
    }
}
