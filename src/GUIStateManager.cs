/*
 * Lets the Escape key close the share popup, but only while the flag set by
 * SetSharePoputRemoveOnBack is on. Update polls the key each frame.
 */
using UnityEngine;

public class GUIStateManager : MonoBehaviour
{
	public static GUIStateManager instance;

	bool m_sharePopupRemoveOnBack;

	void Start()
	{
		instance = this;
	}

	void Update()
	{
		if (m_sharePopupRemoveOnBack && Input.GetKeyDown(KeyCode.Escape))
		{
			SharePopupManager.instance.CloseButtonPressed();
		}
	}

	public void SetSharePoputRemoveOnBack()
	{
		m_sharePopupRemoveOnBack = true;
	}

	public void UnSetSharePoputOnBack()
	{
		m_sharePopupRemoveOnBack = false;
	}
}
