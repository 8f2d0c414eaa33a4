/*
 * Maps fixed text keys to English strings, where # marks the place for a number, as in "You bought
 * # coins.".
 */
using System.Collections.Generic;
using UnityEngine;

public class LocalizedStringManager : MonoBehaviour
{
	public static LocalizedStringManager instance;

	Dictionary<string, string> m_strings = new Dictionary<string, string>()
	{
		{ "UI.Shop.CoinsBought", "You bought # coins." },
		{ "UI.TokensBought", "You bought # tokens." },
		{ "UI.ShareComplete", "Share complete." },
		{ "UI.ShareFailed", "Share failed." },
		{ "UI.InviteConnectReward", "Invite reward: " },
		{ "UI.NumCoins", "# coins." },
		{ "UI.AddFansSuccess", "Thanks for following us!" }
	};

	void Start()
	{
		instance = this;
	}

	public string GetString(string key)
	{
		// An unknown key throws KeyNotFoundException from the dictionary indexer, because there is
		// no fallback text.
		return m_strings[key];
	}
}
