/*
 * Holds the player's coin and token totals, which Start loads from PlayerPrefs and only
 * SaveProfile writes back. The invite and fan flags live directly in PlayerPrefs.
 */
using UnityEngine;

public class PlayerProfileManager : MonoBehaviour
{
	public static PlayerProfileManager instance;

	public int m_totalCoins;
	public int m_totalTokens;

	void Start()
	{
		instance = this;
		// Missing keys read as 0, so a fresh profile starts with no coins or tokens.
		m_totalCoins = PlayerPrefs.GetInt("Coins");
		m_totalTokens = PlayerPrefs.GetInt("Tokens");
	}

	public void AddToTotalCoins(int coins)
	{
		m_totalCoins += coins;
	}

	/// <summary>
	/// A negative amount spends tokens, and there is no lower bound here, so PayToken checks the
	/// balance before calling.
	/// </summary>
	public void GotTokens(int tokens)
	{
		m_totalTokens += tokens;
	}

	public void SaveProfile()
	{
		PlayerPrefs.SetInt("Coins", m_totalCoins);
		PlayerPrefs.SetInt("Tokens", m_totalTokens);
	}

	public bool HasInvite()
	{
		return PlayerPrefs.GetInt("AlreadyInvite") == 1;
	}

	public void SetAlreadyInvite()
	{
		PlayerPrefs.SetInt("AlreadyInvite", 1);
	}

	public void SetAlreadyAddFans()
	{
		PlayerPrefs.SetInt("AlreadyAddFans", 1);
	}
}
