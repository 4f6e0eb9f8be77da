/*
 * Drives the level scripts through Program.Frame, one key line per call, and checks the active
 * objects, the saved car, the time scale and the OpenURL lines printed to a captured console. Load
 * builds the named level, then runs Start and one Update with no keys.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	static void Load(string level)
	{
		Application.LoadLevel(level);
		// Cleared so that Frame rebuilds the level even when the same level is loaded again.
		Program.built = null;
		Program.Frame("");
	}

	[Fact]
	public void MenuJobs()
	{
		Load("MainMenu");
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Frame("M");
		Program.Frame("R");
		Assert.Matches("OpenURL .*developer.*\nOpenURL .*details", output.ToString());
		Program.Frame("KeypadEnter");
		Assert.Equal("CarSelect: MainMenu, Loading, Receiver", Program.Shown());
		Load("MainMenu");
		Program.Frame("Escape");
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void CarSelectJobs()
	{
		Load("CarSelect");
		Program.Frame("LeftArrow");
		Assert.Equal("CarSelect: CarSelect, Truck(Clone)", Program.Shown());
		Program.Frame("RightArrow");
		Program.Frame("RightArrow KeypadEnter");
		Assert.Equal("Sedan", PlayerPrefs.GetString("SelectedCar"));
		Assert.Equal("CarSelect: LevelController, Sedan(Clone)", Program.Shown());
	}

	[Fact]
	public void LevelJobs()
	{
		Load("CarSelect");
		Program.Frame("KeypadEnter");
		Program.Frame("Keypad4 Keypad2 Keypad3");
		Program.Frame("");
		Assert.Equal("Mud: SlowMotionScript", Program.Shown());
		Assert.Equal(0.5f, Time.timeScale);
	}
}
