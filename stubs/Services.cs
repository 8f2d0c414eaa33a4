// Stand-ins for services not reached here: the Fenvozo payment and share plug-in, Chartboost ads, the price server.
using System;
using UnityEngine;

public class FenvozoDBManager
{
	public static Action<string> alipaySuccessedEvent;
	public static Action<string> chinamoblieSuccessedEvent;
	public static Action<string> callDemoSuccessedEvent;
	public static Action<string> shareSuccessedEvent;
	public static Action<string> shareFailedEvent;
	public static Action<string> addFansSuccessedEvent;
	public static Action<string> showInterstitialAdEvent;
}

public class FenvozoDB
{
	public static void executeShareRequest(string platform, string text, byte[] data, int code)
	{
		Debug.Log("Share request to " + platform + ": " + text + ", " + data.Length + " bytes, code " + code);
		FenvozoDBManager.shareFailedEvent("shareno");
	}

	public static void executeWechatRequest(string scene, string text, byte[] data, int code)
	{
		executeShareRequest("WeChat " + scene, text, data, code);
	}
}

public class ChartboostDataManager
{
	public static ChartboostDataManager instance = new ChartboostDataManager();

	public void showdidFinishInterstitialEvent(string location)
	{
		Debug.Log("Interstitial ad at " + location);
	}
}

public class WebPriceUpdateManager
{
	public static WebPriceUpdateManager instance = new WebPriceUpdateManager();

	public float GetUpdatedVariable(string name, float defaultValue)
	{
		return defaultValue;
	}
}
