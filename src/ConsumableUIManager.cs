/*
 * Spends one of the player's tokens to start consumables play or to continue from its end screen.
 * Both actions go through PayToken, which refuses when fewer than one token is left.
 */
using UnityEngine;

public class ConsumableUIManager : MonoBehaviour
{
	public static ConsumableUIManager instance;

	public GameObject m_consumablesPlayInTrigger;

	public bool m_endConsumablesUIEnabled;

	void Start()
	{
		instance = this;
	}

	public void StartConsumablesPlay_Clicked()
	{
		if (PayToken())
		{
			m_consumablesPlayInTrigger.SendMessage("OnClick");
		}
	}

	public void ContinueConsumable_Clicked()
	{
		// Continue pays only while the end screen flag is on, and clearing the flag makes a second
		// click free of charge and without effect.
		if (m_endConsumablesUIEnabled && PayToken())
		{
			m_endConsumablesUIEnabled = false;
		}
	}

	bool PayToken()
	{
		if (PlayerProfileManager.instance.m_totalTokens < 1)
		{
			return false;
		}
		PlayerProfileManager.instance.GotTokens(-1);
		return true;
	}
}
