using UnityEngine;

public class LevelController : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		// Keypad keys 1 to 4 load four scenes; in one frame the lowest pressed key wins.
		if(CFInput.GetKeyDown(KeyCode.Keypad1))
		{
			Application.LoadLevel("Game");
		}
		
		else if(CFInput.GetKeyDown(KeyCode.Keypad2))
		{
			Application.LoadLevel("Mud");
		}
		
		else if(CFInput.GetKeyDown(KeyCode.Keypad3))
		{
			Application.LoadLevel("Game 1");
		}
		else if(CFInput.GetKeyDown(KeyCode.Keypad4))
		{
			Application.LoadLevel("Mud 1");
		}
	}
}
