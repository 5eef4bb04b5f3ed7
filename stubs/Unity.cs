// Console stand-in for Unity and its player, NGUI's UILabel and PlayerPrefsX.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape = 27 }

public class MonoBehaviour { }

public class UILabel : MonoBehaviour
{
	public string text { set => Console.WriteLine(value); }
}

public class GameObject
{
	static Dictionary<string, GameObject> scene = new();
	object component;
	public GameObject(string name, object component = null)
	{
		this.component = component;
		scene[name] = this;
	}
	/// <summary>
	/// An unknown name throws here, whereas Unity's Find returns null.
	/// </summary>
	public static GameObject Find(string name) => scene[name];
	public T GetComponent<T>() => (T)component;
	/// <summary>
	/// Does nothing in this stub.
	/// </summary>
	public void SetActive(bool value) { }
}

public static class PlayerPrefs
{
	public static int GetInt(string key, int defaultValue) => File.Exists(key) ? int.Parse(File.ReadAllText(key)) : defaultValue;
	public static void SetInt(string key, int value) => File.WriteAllText(key, value.ToString());
}

public static class PlayerPrefsX
{
	public static bool GetBool(string name, bool defaultValue) => PlayerPrefs.GetInt(name, defaultValue ? 1 : 0) == 1;
	public static void SetBool(string name, bool value) => PlayerPrefs.SetInt(name, value ? 1 : 0);
}

public static class Input
{
	/// <summary>
	/// Blocks until a console character arrives, unlike Unity, which returns at once each frame.
	/// </summary>
	public static bool GetKeyDown(KeyCode key) => Console.Read() == (int)key;
}

public static class Application
{
	public static void Quit() => Environment.Exit(0);
	static void Main()
	{
		var lobby = new Lobby { creditsLabel = new UILabel(), MessageBox = new GameObject("MessageBox") };
		new GameObject("GlobalMessageLabel", new UILabel());
		void Send(string message) => typeof(Lobby).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lobby, null);
		Send("Awake");
		Send("Start");
		while (true)
			Send("Update");
	}
}
