/*
 * Refreshes the market's coin and token labels from the player profile, and shows the invite
 * reward mark only until an invite is recorded.
 */
using UnityEngine;

public class MarketRootManager : MonoBehaviour
{
	public static MarketRootManager instance;

	public UILabel m_coinsLabel;
	public UILabel m_tokensLabel;
	public GameObject m_inviteRewardMark;

	void Start()
	{
		instance = this;
	}

	public void UpdateUILabels()
	{
		m_coinsLabel.text = PlayerProfileManager.instance.m_totalCoins.ToString();
	}

	public void UpdateTotalToken()
	{
		m_tokensLabel.text = PlayerProfileManager.instance.m_totalTokens.ToString();
	}

	public void UpdateUIInviteButton()
	{
		// An AlreadyInvite pref of 1 hides the mark. Any other value, including 0 for an unset
		// key, shows it.
		m_inviteRewardMark.SetActive(!PlayerProfileManager.instance.HasInvite());
	}
}
