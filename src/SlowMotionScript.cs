using UnityEngine;

public class SlowMotionScript : MonoBehaviour
{
	public float mSpeed;
	
	
	
	// Use this for initialization
	void Start ()
	{
	// Global speed that outlasts scene loads; 1 is normal, 0.5 is half.
	Time.timeScale = mSpeed;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
