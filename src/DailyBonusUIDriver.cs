/*
 * Shows the profile's token total on a label and opens daily bonus play by sending OnClick to its
 * trigger, recording that the play is open.
 */
using UnityEngine;

public class DailyBonusUIDriver : MonoBehaviour
{
	public static DailyBonusUIDriver instance;

	public GameObject m_bonusPlayInTrigger;
	public UILabel m_totalTokensLabel;

	public bool m_bonusPlayOpen;

	void Start()
	{
		instance = this;
	}

	public void UpdateTotalTokensText()
	{
		m_totalTokensLabel.text = PlayerProfileManager.instance.m_totalTokens.ToString();
	}

	public void OpenDailyBonusPlay()
	{
		m_bonusPlayInTrigger.SendMessage("OnClick");
		m_bonusPlayOpen = true;
	}
}
