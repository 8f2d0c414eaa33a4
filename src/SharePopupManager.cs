/*
 * Holds the title, text, byte data and code passed to DisplayPopup, then forwards them to a share
 * or WeChat request when the player picks a target. Each target button then closes the popup
 * through CloseButtonPressed, which clears the active flag, the share-in-progress flag and the
 * back-button hook.
 */
using UnityEngine;

public class SharePopupManager : MonoBehaviour
{
	public static SharePopupManager instance;
	
	public GameObject m_sharePopupInTrigger;
	public GameObject m_sharePopupOutTrigger;

	public GameObject m_closeButton;
	public GameObject m_sinaButton;
	public GameObject m_qqButton;
	public GameObject m_friendButton;
	public GameObject m_circleButton;
	
	
	public UILabel m_centerLabel;
	
	public bool m_isActive;
	bool m_hasShownPopup;
	int m_code;
	string m_text;
	byte[] m_data;
	
	void Start()
	{
		instance = this;
	}
	
	public void DisplayPopup(string title, string text, byte[] data, int code)
	{
		// A second call while the popup is open is logged and dropped, so the first call's stored
		// text, data and code are kept.
		if (m_isActive)
		{
			Debug.LogError("Cannot display popup: " + title + ". Popup is currently active!");
			return;
		}

		m_centerLabel.text = title;
		m_code = code;
		m_text = text;
		m_data = data;		
		
		// Opening and closing both work by sending OnClick to trigger objects.
		m_sharePopupInTrigger.SendMessage("OnClick");
		
		GUIStateManager.instance.SetSharePoputRemoveOnBack();		
		
		m_isActive = true;
	}	
	
	public void CloseButtonPressed()
	{
		m_isActive = false;			
		
		m_sharePopupOutTrigger.SendMessage("OnClick");
		
		SocialNetworkingManager.instance.m_shareInProgress = false;
		
		GUIStateManager.instance.UnSetSharePoputOnBack();
	}
		
	public void SinaButtonPressed()
	{
		Debug.Log("-->SinaButtonPressed");
		FenvozoDB.executeShareRequest("Sina", m_text, m_data, m_code);
		CloseButtonPressed();		
	}
	
	public void QQButtonPressed()
	{
		Debug.Log("-->QQButtonPressed");		
		FenvozoDB.executeShareRequest("Tencent", m_text, m_data, m_code);
		CloseButtonPressed();
	}
	
	public void FriendButtonPressed()
	{
		Debug.Log("-->FriendButtonPressed");		
		FenvozoDB.executeWechatRequest("friend", m_text, m_data, m_code);
		CloseButtonPressed();
	}	
	
	public void CircleButtonPressed()
	{
		Debug.Log("-->CircleButtonPressed");		
		FenvozoDB.executeWechatRequest("groups", m_text, m_data, m_code);
		CloseButtonPressed();
	}	
}
