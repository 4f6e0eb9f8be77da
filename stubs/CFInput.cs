// Stand-in for the touch-control plug-in's input class: with no on-screen controls here, it reads the keyboard.
using UnityEngine;

public static class CFInput
{
	public static bool GetKeyDown(KeyCode key) => Input.GetKeyDown(key);
}
