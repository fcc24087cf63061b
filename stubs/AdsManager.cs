// Stand-in for the ad services (Unity Ads, Chartboost, AdMob): each call prints the ad it asks for
// and shows nothing.
using System;

public class AdsManager
{
    public static AdsManager Instance = new AdsManager();

    public void Show_Unity_Prority_ChartBoost()
    {
        Console.WriteLine("ad: video (Unity Ads, else Chartboost)");
    }

    public void Show_AdmobBanner()
    {
        Console.WriteLine("ad: AdMob banner shown");
    }

    public void Hide_Admob_Banner()
    {
        Console.WriteLine("ad: AdMob banner hidden");
    }

    public void Show_Chartboost_Interstitial()
    {
        Console.WriteLine("ad: Chartboost interstitial");
    }
}
