/*
 * xUnit tests that drive the scene through the static payment, share and ad events and through
 * manager methods, then check labels, popup text, flags and totals. xUnit makes a new instance for
 * each test, so the constructor clears PlayerPrefs, captures console output in m_log and builds
 * the scene, and Dispose sends OnDisable to the FenvozoDataManager object.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests : IDisposable
{
	StringWriter m_log = new StringWriter();

	public GameTests()
	{
		// Clearing comes first because the stub PlayerPrefs is a static dictionary shared across
		// tests, and each profile should load 0 coins and tokens.
		PlayerPrefs.DeleteAll();
		Console.SetOut(m_log);
		Program.BuildScene();
	}

	public void Dispose()
	{
		FenvozoDataManager.instance.gameObject.SendMessage("OnDisable");
	}

	string PopupText()
	{
		return RewardPopupManager.instance.m_centerLabel.text;
	}

	[Fact]
	public void CoinsBoughtThroughEachPaymentAreAddedAndShown()
	{
		// The expected 600 is 100 + 200 + 300 coins from the three payment events, and the popup
		// shows only the last purchase.
		FenvozoDBManager.alipaySuccessedEvent("100|1");
		FenvozoDBManager.chinamoblieSuccessedEvent("200|1");
		FenvozoDBManager.callDemoSuccessedEvent("300|1");
		Assert.Equal("600", MarketRootManager.instance.m_coinsLabel.text);
		Assert.Equal("You bought 300 coins.", PopupText());
	}

	[Fact]
	public void TokensForTheDailyBonusOpenItsPlayOnOkay()
	{
		FenvozoDBManager.alipaySuccessedEvent("1|2");
		Assert.Equal("50", DailyBonusUIDriver.instance.m_totalTokensLabel.text);
		Assert.Equal("You bought 50 tokens.", PopupText());
		RewardPopupManager.instance.OkayButtonPressed();
		Assert.True(DailyBonusUIDriver.instance.m_bonusPlayOpen);

		FenvozoDBManager.alipaySuccessedEvent("1|2");
		Assert.False(RewardPopupManager.instance.m_isActive);
	}

	[Fact]
	public void TokensForStartAndInGamePayOneTokenOnOkayOnce()
	{
		FenvozoDBManager.alipaySuccessedEvent("1|3");
		Assert.Equal("50", MarketRootManager.instance.m_tokensLabel.text);
		RewardPopupManager.instance.OkayButtonPressed();
		FenvozoDBManager.chinamoblieSuccessedEvent("1|4");
		Assert.True(ConsumableUIManager.instance.m_endConsumablesUIEnabled);
		RewardPopupManager.instance.OkayButtonPressed();
		RewardPopupManager.instance.OkayButtonPressed();
		Assert.False(ConsumableUIManager.instance.m_endConsumablesUIEnabled);
		// The 98 is 50 + 50 bought tokens minus one token for the start press and one for the
		// continue press, with the third press paying nothing.
		Assert.Equal(98, PlayerProfileManager.instance.m_totalTokens);
	}

	[Fact]
	public void ConsumablesPlayNeedsATokenAndContinueTheEndScreen()
	{
		// With 0 tokens the start pays nothing. The token added next is not spent, because
		// continue needs the end screen flag, which is still false, so 1 token remains.
		ConsumableUIManager.instance.StartConsumablesPlay_Clicked();
		PlayerProfileManager.instance.GotTokens(1);
		ConsumableUIManager.instance.ContinueConsumable_Clicked();
		Assert.Equal(1, PlayerProfileManager.instance.m_totalTokens);
	}

	[Fact]
	public void ShareAnswersEndTheShareAndRewardTheFirstInviteOnce()
	{
		SocialNetworkingManager.instance.m_shareInProgress = true;
		FenvozoDBManager.shareSuccessedEvent("shareok");
		Assert.False(SocialNetworkingManager.instance.m_shareInProgress);
		Assert.Equal("Share complete.", PopupText());

		FenvozoDBManager.shareSuccessedEvent("inviteok");
		Assert.Equal("Invite reward: 2000 coins.", PopupText());
		Assert.False(MarketRootManager.instance.m_inviteRewardMark.activeSelf);

		// Rebuilding keeps the static PlayerPrefs, so the new profile reloads its 2000 coins, and
		// a second inviteok is expected to add nothing and show only the share message.
		Dispose();
		Program.BuildScene();
		FenvozoDBManager.shareSuccessedEvent("inviteok");
		Assert.Equal(2000, PlayerProfileManager.instance.m_totalCoins);
		Assert.Equal("Share complete.", PopupText());
	}

	[Fact]
	public void NewFansOpenThePageAndAdsGoToTheAdManager()
	{
		FenvozoDBManager.addFansSuccessedEvent("ok");
		Assert.Equal("Thanks for following us!", PopupText());
		FenvozoDBManager.showInterstitialAdEvent("Main Menu");
		Assert.Contains("OpenURL http://t.qq.com/example-page", m_log.ToString());
		Assert.Contains("Interstitial ad at Main Menu", m_log.ToString());
	}

	[Fact]
	public void SharePopupSendsItsRequestOrClosesOnBack()
	{
		SharePopupManager.instance.DisplayPopup("Share", "I scored 120", new byte[3], 7);
		// A second DisplayPopup while the first is open is expected to be ignored, so the Share
		// title stays.
		SharePopupManager.instance.DisplayPopup("Other", "", new byte[0], 0);
		Assert.Equal("Share", SharePopupManager.instance.m_centerLabel.text);
		Program.Press("Sina");
		// The stub share request always answers shareno, so the popup is expected to close and
		// report Share failed.
		Assert.Contains("-->SinaButtonPressed\nShare request to Sina: I scored 120, 3 bytes, code 7", m_log.ToString());
		Assert.Equal("Share failed.", PopupText());
		Assert.False(SharePopupManager.instance.m_isActive);

		SharePopupManager.instance.DisplayPopup("Share", "", new byte[0], 0);
		Program.Press("Back");
		Assert.False(SharePopupManager.instance.m_isActive);
	}
}
