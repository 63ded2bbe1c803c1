// Stand-in for the ElneRexAds ad SDK: prints what an ad SDK would show; no ads are served.
using System;

public static class ElneRexAds
{
    public enum BannerPosition { TopSmart, BottomRight }

    public static void ShowBanner(BannerPosition position) => Console.WriteLine("ad: banner shown at " + position);
    public static void Hide_Banner() => Console.WriteLine("ad: banner hidden");
    public static void Show_Interstatial() => Console.WriteLine("ad: interstitial shown");
}
