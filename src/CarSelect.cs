/*
 * Shows one car prefab at a time: left and right arrows, read from CFInput or Input, destroy the
 * object tagged Enemy and instantiate the neighbouring prefab, wrapping at both ends. Keypad Enter
 * hands control to CF2 and disables this object.
 */
using UnityEngine;

public class CarSelect : MonoBehaviour
{
	public GameObject CF2;

	public GameObject[] cars;

	private int carnum=0;


	// Use this for initialization
	void Start ()
	{
	
		Instantiate (cars [carnum]);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if (CFInput.GetKeyDown (KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.LeftArrow)) 
		{
			Destroy(GameObject.FindGameObjectWithTag("Enemy"));
			if (carnum == 0)  
			{
			// Left from index 0 wraps to the last car, e.g. index 3 when there are four.
			carnum = cars.Length-1;
			}
			else 
			{
				carnum = carnum-1;
			}
		
			Instantiate (cars [carnum]);
		}

		if (CFInput.GetKeyDown (KeyCode.RightArrow)  || Input.GetKeyDown(KeyCode.RightArrow)) 
		{
			Destroy(GameObject.FindGameObjectWithTag("Enemy"));
			if (carnum == cars.Length-1)  
			{
				carnum = 0;
			}
			else 
			{
				carnum = carnum+1;
			}
		
			Instantiate (cars [carnum]);
		}

		if (CFInput.GetKeyDown (KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.KeypadEnter) ) 
		{
			// Stores only the first five characters of the shown car's name under SelectedCar.
			PlayerPrefs.SetString("SelectedCar",GameObject.FindGameObjectWithTag("Enemy").name.Substring(0,5));
			CF2.SetActive(true);
			gameObject.SetActive(false);
		}

	}

}
