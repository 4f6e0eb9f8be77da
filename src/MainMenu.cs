/*
 * Polls CFInput each frame as a main menu: keypad Enter shows Loading and loads CarSelect, M and R
 * open store pages, and Escape messages mReciever with Local before quitting. Only the first
 * matching key acts per frame.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
	public GameObject Loading;
	
	public GameObject mReciever;
	
	private bool skip=false;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		
		if (CFInput.GetKeyDown(KeyCode.KeypadEnter))
		{ 
			Loading.SetActive(true);

			
			Application.LoadLevel("CarSelect");
			
			
		}	

		else if (CFInput.GetKeyDown(KeyCode.M))
		{
	
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Developer&hl=en");	
		}

		else if (CFInput.GetKeyDown(KeyCode.R))
		{ 
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.derbygame");
			
		}

		else if (CFInput.GetKeyDown(KeyCode.Escape))
		{
			mReciever.SendMessage("Local");	
			Application.Quit();
		}
		
		


		
	}
}
