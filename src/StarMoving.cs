/*
 * Alternates the star's scale, rotation and alpha tweens between forward and reverse on each
 * Tweens call, and only the scale tween gets a new random duration of 1 to 2 seconds.
 */
using UnityEngine;

public class StarMoving : MonoBehaviour 
{
bool toggle;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Tweens ()
	{
		// The toggle starts false, so the first call reverses the tweens.
		if(toggle)
		{
			GetComponent<TweenScale>().PlayForward ();
			GetComponent<TweenRotation>().PlayForward ();
			GetComponent<TweenAlpha>().PlayForward ();
			GetComponent<TweenScale>().duration = Random.Range (1f,2f);		
			toggle = false;
		}
		else if(!toggle)
		{
			GetComponent<TweenScale>().PlayReverse ();
			GetComponent<TweenRotation>().PlayReverse ();
			GetComponent<TweenAlpha>().PlayReverse ();
			GetComponent<TweenScale>().duration = Random.Range (1f,2f);		
			toggle = true;
		}
	}
}
