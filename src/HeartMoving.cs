/*
 * Flips the heart's scale, rotation and alpha tweens between forward and reverse on each
 * RotateHeart call, and gives each tween a new random duration every time.
 */
using UnityEngine;

public class HeartMoving : MonoBehaviour 
{

bool count;
bool toggle;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void RotateHeart ()
	{
		// The toggle starts false, so the first call takes the reverse branch, and each branch
		// flips the toggle so that calls alternate.
		if(toggle)
		{
			GetComponent<TweenScale>().PlayForward ();
			GetComponent<TweenRotation>().PlayForward ();
			GetComponent<TweenAlpha>().PlayForward ();
			GetComponent<TweenScale>().duration = Random.Range (1f,2f);	
			GetComponent<TweenRotation>().duration = Random.Range (1f,2f);
			GetComponent<TweenAlpha>().duration = Random.Range (1f,2f);
			toggle = false;
		}
		else if(!toggle)
		{
			GetComponent<TweenScale>().PlayReverse ();
			GetComponent<TweenRotation>().PlayReverse ();
			GetComponent<TweenAlpha>().PlayReverse ();
			GetComponent<TweenScale>().duration = Random.Range (1f,2f);	
			GetComponent<TweenRotation>().duration = Random.Range (1f,2f);
			GetComponent<TweenAlpha>().duration = Random.Range (1f,2f);
			toggle = true;
		}
	}
}
