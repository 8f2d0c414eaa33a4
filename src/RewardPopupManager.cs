/*
 * Shows a reward message with an in and an out trigger, and runs the okay handlers when the player
 * confirms.
 */
using System;
using UnityEngine;

public class RewardPopupManager : MonoBehaviour
{
	public static RewardPopupManager instance;

	public GameObject m_rewardPopupInTrigger;
	public GameObject m_rewardPopupOutTrigger;

	public UILabel m_centerLabel;

	public bool m_isActive;

	public event Action m_okayButtonPressedEvent;

	void Start()
	{
		instance = this;
	}

	public void DisplayPopup(string text)
	{
		m_centerLabel.text = text;
		m_rewardPopupInTrigger.SendMessage("OnClick");
		m_isActive = true;
	}

	public void OkayButtonPressed()
	{
		m_isActive = false;
		m_rewardPopupOutTrigger.SendMessage("OnClick");

		// Handlers are taken and cleared before being called, so each subscription fires for one
		// press only. A handler that subscribes again while running stays attached for the next
		// press.
		Action pressed = m_okayButtonPressedEvent;
		m_okayButtonPressedEvent = null;
		if (pressed != null)
		{
			pressed();
		}
	}
}
