/*
 * Alternates the heart's scale, rotation and alpha tweens between forward and reverse on each
 * tweens call, starting with reverse because the toggle begins false, and leaves the durations
 * unchanged.
 */
using UnityEngine;

public class heart : MonoBehaviour 
{
bool toggle;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public void tweens ()
	{
		if(toggle)
		{
			GetComponent<TweenScale>().PlayForward ();
			GetComponent<TweenRotation>().PlayForward ();
			GetComponent<TweenAlpha>().PlayForward ();
		toggle = false;
		}
		else if(!toggle)
		{
			GetComponent<TweenScale>().PlayReverse ();
			GetComponent<TweenRotation>().PlayReverse ();
			GetComponent<TweenAlpha>().PlayReverse ();
			toggle = true;
		}
	}
}
