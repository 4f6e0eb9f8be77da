// Plain stand-in for the Unity engine, which can't run here: only the members that the scripts and the example call.
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode { LeftArrow, RightArrow, KeypadEnter, Keypad1, Keypad2, Keypad3, Keypad4, M, R, Escape }

	public class GameObject
	{
		// The objects of the loaded level.
		public static List<GameObject> level = new List<GameObject>();
		public string name;
		public string tag;
		public bool activeSelf = true;
		public MonoBehaviour script;

		public GameObject(string name)
		{
			this.name = name;
			level.Add(this);
		}

		public void SetActive(bool value) => activeSelf = value;

		public void SendMessage(string methodName) => script?.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);

		public static GameObject FindGameObjectWithTag(string tag) => level.Find(o => o.activeSelf && o.tag == tag);
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public MonoBehaviour()
		{
			gameObject = new GameObject(GetType().Name) { script = this };
		}

		/// <summary>
		/// Returns nothing and copies only the name and tag, not the script, unlike Unity, whose
		/// Instantiate returns a full copy.
		/// </summary>
		public static void Instantiate(GameObject original) => new GameObject(original.name + "(Clone)") { tag = original.tag };

		/// <summary>
		/// Removes the object at once, while Unity delays destruction until after the current
		/// Update loop.
		/// </summary>
		public static void Destroy(GameObject obj) => GameObject.level.Remove(obj);
	}

	public static class Input
	{
		// The keys pressed in this frame.
		public static List<KeyCode> keys = new List<KeyCode>();

		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values = new Dictionary<string, string>();

		public static void SetString(string key, string value) => values[key] = value;

		public static string GetString(string key) => values.GetValueOrDefault(key, "");
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool isPlaying = true;

		public static void LoadLevel(string name) => loadedLevelName = name;

		// No browser here: the page is printed.
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

		public static void Quit() => isPlaying = false;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}
}
