using UnityEngine;

/// <summary>
/// Burger patty; reads the burger patty lock, price, xp, tier and sprite.
/// </summary>
public class BurgerPatty : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.bPattyLock, Preferences.bpattyprice, Preferences.bpattyxp, Preferences.bPattyupdate, Product_Handler.instance.BPattySp);
    }
}
