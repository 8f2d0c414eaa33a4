/*
 * Builds a scene with one object per manager, opens the share popup with the optional second
 * argument as its text and bytes, presses the button named by the required first argument, and
 * prints the state of both popups.
 */
using System;
using System.Text;
using UnityEngine;

public class Program
{
	public static void BuildScene()
	{
		new GameObject().AddComponent<PlayerProfileManager>();
		new GameObject().AddComponent<LocalizedStringManager>();
		new GameObject().AddComponent<RewardPopupManager>();
		new GameObject().AddComponent<MarketRootManager>();
		new GameObject().AddComponent<DailyBonusUIDriver>();
		new GameObject().AddComponent<ConsumableUIManager>();
		new GameObject().AddComponent<SocialNetworkingManager>();
		new GameObject().AddComponent<GUIStateManager>();
		new GameObject().AddComponent<SharePopupManager>();
		new GameObject().AddComponent<FenvozoDataManager>();
	}

	/// <summary>
	/// Back becomes an Escape press: the key is set in the stub Input, GUIStateManager's Update
	/// polls it, and the key is reset to None so later GetKeyDown calls read false. Any other name,
	/// such as Sina, is sent as SinaButtonPressed.
	/// </summary>
	public static void Press(string button)
	{
		if (button == "Back")
		{
			Input.m_keyDown = KeyCode.Escape;
			GUIStateManager.instance.gameObject.SendMessage("Update");
			Input.m_keyDown = KeyCode.None;
		}
		else
		{
			SharePopupManager.instance.gameObject.SendMessage(button + "ButtonPressed");
		}
	}

	public static void Main(string[] args)
	{
		BuildScene();
		string text = args.Length > 1 ? args[1] : "";
		SharePopupManager.instance.DisplayPopup("Share your score", text, Encoding.UTF8.GetBytes(text), 1);
		Press(args[0]);
		Console.WriteLine("Share popup: " + SharePopupManager.instance.m_centerLabel.text + ", open: " + SharePopupManager.instance.m_isActive);
		Console.WriteLine("Reward popup: " + RewardPopupManager.instance.m_centerLabel.text);
	}
}
