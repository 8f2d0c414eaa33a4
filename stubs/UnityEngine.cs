// Stand-in for the Unity engine: only what the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;

		public static void DontDestroyOnLoad(object target)
		{
		}

		/// <summary>
		/// Runs the whole coroutine at once, unlike Unity, which resumes it across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class GameObject
	{
		public bool activeSelf = true;
		List<MonoBehaviour> m_components = new List<MonoBehaviour>();

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Unlike Unity, this stub fills each null public GameObject or UILabel field with a new
		/// object. It also runs Start at once, where Unity waits until just before the first
		/// Update.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			m_components.Add(component);
			foreach (FieldInfo field in typeof(T).GetFields())
			{
				if (field.GetValue(component) != null)
				{
					continue;
				}
				if (field.FieldType == typeof(GameObject))
				{
					field.SetValue(component, new GameObject());
				}
				else if (field.FieldType == typeof(UILabel))
				{
					field.SetValue(component, new GameObject().AddComponent<UILabel>());
				}
			}
			Call(component, "OnEnable");
			Call(component, "Start");
			return component;
		}

		public void SendMessage(string name)
		{
			foreach (MonoBehaviour component in m_components)
			{
				Call(component, name);
			}
		}

		static void Call(MonoBehaviour component, string name)
		{
			MethodInfo method = component.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null)
			{
				method.Invoke(component, null);
			}
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		public static KeyCode m_keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return m_keyDown == key;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> m_ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			m_ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			m_ints[key] = value;
		}

		public static void DeleteAll()
		{
			m_ints.Clear();
		}
	}
}
