using UnityEngine;

public class FenvozoDataManager : MonoBehaviour
{
	public static FenvozoDataManager instance;	
	
	void Start()
	{
		instance = this;
		Init();
		DontDestroyOnLoad(this);
	}
	
	void Init()
	{			
		
	}
	
	public void CallSuccessBackPay( int amount, int type)
	{
		if(type == 1)
		{
			PlayerProfileManager.instance.AddToTotalCoins(amount);
			string text = LocalizedStringManager.instance.GetString("UI.Shop.CoinsBought");
			
			text = text.Replace("#", amount.ToString());
		
			if (RewardPopupManager.instance!=null)
			{
				RewardPopupManager.instance.DisplayPopup(text);
			}
			
			MarketRootManager.instance.UpdateUILabels();
		}
		else if (type == 2)
		{
			GotTokensPurchase();
		} else if (type == 3)//GameStart
		{
			GotTokensPurchaseForStartGame();
		}
		else if(type == 4)//In Game 
		{
			GotTokensPurchaseForInGame();
		}
	}
	
	private void AlipayPurchaseSucceded( string amount)
	{
		string[] param = Split(amount);
		CallSuccessBackPay(int.Parse(param[0]), int.Parse(param[1]));
	}
	
	private void ChinaMobilePurchaseSucceded( string amount)
	{
		string[] param = Split(amount);
		CallSuccessBackPay(int.Parse(param[0]), int.Parse(param[1]));
	}
	
	private void CallSucceded( string amount)
	{
		string[] param = Split(amount);
		CallSuccessBackPay(int.Parse(param[0]), int.Parse(param[1]));
	}
	
	private string[] Split(string str)
	{
		return str.Split('|');
	}
	
	private void ShareSuccessed( string result)
	{
		switch(result)
		{
			case "shareok":
				SocialNetworkingManager.instance.m_shareInProgress = false;
				RewardPopupManager.instance.DisplayPopup( LocalizedStringManager.instance.GetString("UI.ShareComplete") );
				break;
			case "inviteok":
				if(!PlayerProfileManager.instance.HasInvite())
				{
					int reward = (int)WebPriceUpdateManager.instance.GetUpdatedVariable("ConnectToFBReward", 2000);
					PlayerProfileManager.instance.AddToTotalCoins(reward);
					PlayerProfileManager.instance.SaveProfile();

					string s = LocalizedStringManager.instance.GetString("UI.InviteConnectReward");
					string coins = LocalizedStringManager.instance.GetString("UI.NumCoins");
					
					coins = coins.Replace("#", reward.ToString());
			
					s+=coins;
					
					if (RewardPopupManager.instance!=null)
					{
						RewardPopupManager.instance.DisplayPopup(s);
					}
					PlayerProfileManager.instance.SetAlreadyInvite();
				}else
				{
					RewardPopupManager.instance.DisplayPopup(LocalizedStringManager.instance.GetString("UI.ShareComplete") );
				}			
			
				MarketRootManager.instance.UpdateUIInviteButton();
				break;
		}
	}
	
	private void ShareFailed( string result )
	{
		switch(result)
		{
			case "shareno":
				SocialNetworkingManager.instance.m_shareInProgress = false;
				RewardPopupManager.instance.DisplayPopup( LocalizedStringManager.instance.GetString("UI.ShareFailed") );
				break;
			case "inviteno":
				break;
		}
	}
	
	private void AddFansSuccessed(string result)
	{
		Debug.Log ("-->AddFansSuccessed result:" + result);
		PlayerProfileManager.instance.SetAlreadyAddFans();
		RewardPopupManager.instance.DisplayPopup( LocalizedStringManager.instance.GetString("UI.AddFansSuccess") );
		#if UNITY_ANDROID
		SocialNetworkingManager.instance.StartCoroutine(SocialNetworkingManager.instance.OpenWebToPage("http://t.qq.com/example-page"));
		#endif
	}
	
	/// <summary>
	/// Shows the interstitial ad event.
	/// </summary>
	private void ShowInterstitialAd(string result)
	{
		Debug.Log ("-->ShowInterstitialAd result:" + result);
		ChartboostDataManager.instance.showdidFinishInterstitialEvent(result);
	}
	
	void OnEnable()
	{		
		FenvozoDBManager.alipaySuccessedEvent 	+= AlipayPurchaseSucceded;
		FenvozoDBManager.chinamoblieSuccessedEvent+= ChinaMobilePurchaseSucceded;
		FenvozoDBManager.callDemoSuccessedEvent 	+= CallSucceded;			
		
		FenvozoDBManager.shareSuccessedEvent 		+= ShareSuccessed;
		FenvozoDBManager.shareFailedEvent 		+= ShareFailed;
		FenvozoDBManager.addFansSuccessedEvent 	+= AddFansSuccessed;
		FenvozoDBManager.showInterstitialAdEvent 	+= ShowInterstitialAd;
	}
	
	void OnDisable()
	{
		FenvozoDBManager.alipaySuccessedEvent 	-= AlipayPurchaseSucceded;
		FenvozoDBManager.chinamoblieSuccessedEvent-= ChinaMobilePurchaseSucceded;
		FenvozoDBManager.callDemoSuccessedEvent 	-= CallSucceded;	
		
		FenvozoDBManager.shareSuccessedEvent 		-= ShareSuccessed;
		FenvozoDBManager.shareFailedEvent 		-= ShareFailed;
		FenvozoDBManager.addFansSuccessedEvent 	-= AddFansSuccessed;
		FenvozoDBManager.showInterstitialAdEvent 	-= ShowInterstitialAd;
	}
	
	private string GotTokenMessage(){
		int reward = 50;
		PlayerProfileManager.instance.GotTokens( reward );
			
		string s = LocalizedStringManager.instance.GetString("UI.TokensBought");
		s = s.Replace("#", reward.ToString());
		return s;
	}
	
	private void GotTokensPurchase()
	{
		string s = GotTokenMessage ();
		
		// Update Total Tokens
		DailyBonusUIDriver.instance.UpdateTotalTokensText();
			
		if (RewardPopupManager.instance!=null && !DailyBonusUIDriver.instance.m_bonusPlayOpen)
		{
			RewardPopupManager.instance.m_okayButtonPressedEvent += DailyBonusUIDriver.instance.OpenDailyBonusPlay;
			RewardPopupManager.instance.DisplayPopup(s);
		}		
	}
	
	private void GotTokensPurchaseForStartGame()
	{
		string s = GotTokenMessage ();
		
		// Update Total Tokens
		 MarketRootManager.instance.UpdateTotalToken();
		
		if (RewardPopupManager.instance!=null && !DailyBonusUIDriver.instance.m_bonusPlayOpen)
		{
			RewardPopupManager.instance.m_okayButtonPressedEvent += ConsumableUIManager.instance.StartConsumablesPlay_Clicked;
			RewardPopupManager.instance.DisplayPopup(s);
		}		
	}	
	
	
	private void GotTokensPurchaseForInGame()
	{
		string s = GotTokenMessage ();
		
		if (RewardPopupManager.instance!=null && !DailyBonusUIDriver.instance.m_bonusPlayOpen)
		{
			ConsumableUIManager.instance.m_endConsumablesUIEnabled = true;
			RewardPopupManager.instance.m_okayButtonPressedEvent += ConsumableUIManager.instance.ContinueConsumable_Clicked;
			RewardPopupManager.instance.DisplayPopup(s);
		}		
	}		
}
