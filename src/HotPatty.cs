using UnityEngine;

/// <summary>
/// Hot dog sausage; reads the hot patty lock, price, xp, tier and sprite.
/// </summary>
public class HotPatty : CookingItem
{
    public override void UpgradeItself()
    {
        Setup(Preferences.hPattyLock, Preferences.hpattyprice, Preferences.hpattyxp, Preferences.hPattyupdate, Product_Handler.instance.HPattySp);
    }
}
