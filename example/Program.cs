// Does the engine's part: builds each level, calls Start, then Update once a line with the keys named on it.
using UnityEngine;

public class Program
{
	/// <summary>
	/// Level whose objects are in GameObject.level; Frame rebuilds them whenever loadedLevelName
	/// differs from it.
	/// </summary>
	public static string built;

	public static void Main()
	{
		Application.LoadLevel("MainMenu");
		string line;
		// Each input line is one frame; the loop ends when Quit clears isPlaying or input runs
		// out.
		while (Application.isPlaying && (line = Console.ReadLine()) != null)
		{
			Frame(line);
			Console.WriteLine(Shown() + " | SelectedCar " + PlayerPrefs.GetString("SelectedCar") + " | timeScale " + Time.timeScale);
		}
	}

	public static string Shown() => Application.loadedLevelName + ": " + string.Join(", ", GameObject.level.FindAll(o => o.activeSelf).ConvertAll(o => o.name));

	public static void Frame(string keys)
	{
		// A LoadLevel call made during an Update takes effect here, at the start of the next
		// frame, before that frame's keys are read.
		if (built != Application.loadedLevelName)
		{
			built = Application.loadedLevelName;
			GameObject.level.Clear();
			if (built == "MainMenu")
			{
				MainMenu menu = new MainMenu();
				menu.Loading = new GameObject("Loading") { activeSelf = false };
				menu.mReciever = new GameObject("Receiver");
			}
			else if (built == "CarSelect")
			{
				CarSelect select = new CarSelect();
				select.cars = new[] { "Buggy", "Sedan", "Truck" }.Select(name => new GameObject(name) { tag = "Enemy", activeSelf = false }).ToArray();
				select.CF2 = new LevelController().gameObject;
				select.CF2.SetActive(false);
			}
			else
			{
				new SlowMotionScript().mSpeed = 0.5f;
			}
			// Iterates over a copy because Start may add objects to the list while it is being
			// walked.
			foreach (GameObject o in GameObject.level.ToArray())
			{
				o.SendMessage("Start");
			}
		}
		// Words that name no KeyCode are dropped, so "Keypad4 x" gives just Keypad4.
		Input.keys = keys.Split(' ').Where(name => Enum.IsDefined(typeof(KeyCode), name)).Select(Enum.Parse<KeyCode>).ToList();
		foreach (GameObject o in GameObject.level.FindAll(o => o.activeSelf))
		{
			o.SendMessage("Update");
		}
	}
}
