/*
 * Keeps the share-in-progress flag and opens a web page through a coroutine that ends after one
 * step.
 */
using System.Collections;
using UnityEngine;

public class SocialNetworkingManager : MonoBehaviour
{
	public static SocialNetworkingManager instance;

	public bool m_shareInProgress;

	void Start()
	{
		instance = this;
	}

	public IEnumerator OpenWebToPage(string url)
	{
		Application.OpenURL(url);
		yield break;
	}
}
