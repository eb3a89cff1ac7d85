// Ad and rating services stand-in: no ad or rating service runs here; each call prints what was asked for.
using System;

public static class TsAdsManager
{
	public static void InitializeAdmobInterstitial()
	{
		Console.WriteLine("ad: AdMob interstitial set up (no ad service runs here)");
	}

	public static void ShowAdmobInterstitial()
	{
		Console.WriteLine("ad: AdMob interstitial asked for (no ad service runs here)");
	}

	public static void ShowChartboost()
	{
		Console.WriteLine("ad: Chartboost asked for (no ad service runs here)");
	}

	public static void ShowUnityAd()
	{
		Console.WriteLine("ad: Unity video ad asked for (no ad service runs here)");
	}

	public static void RateUs()
	{
		Console.WriteLine("rating page asked for (no rating service runs here)");
	}
}
