/*
 * Moves a drag brush over a face: touching a CreamDetector trigger plays the face tween and a
 * sound, and GoBackFunc returns the brush, starts the loading bar and switches to the next UI.
 */
using UnityEngine;

public class WhiteFace : MonoBehaviour 
{



public UICursor Burshi;
public TweenAlpha BlackFace;
public GameObject ThisUI;
public GameObject NextUI;
public GameObject SparkParticle;
bool GoBack;
bool Toggle;
public AudioSource Source;


	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(GoBack)
		{
			// Lerping by Time.deltaTime closes only a fraction of the gap each frame, so the brush
			// eases toward the target without exactly reaching it.
			transform.position = Vector3.Lerp(transform.position , GameObject.Find ("BrushComeBackPos").transform.position , Time.deltaTime);
		}
	}
	
	public void OnBurshiDrag ()
	{
		Burshi.enabled = true;
		

	}
	
	public void OnBurshiOnNotDrag ()
	{

	}
	
	void OnTriggerEnter (Collider collide)
	{
		if(collide.tag == "CreamDetector")
		{

			BlackFace.PlayForward();
			Source.Play();
		}
	}
	
	void OnTriggerExit (Collider collide)
	{
		if(collide.tag == "CreamDetector")
		{

		}
	}

	public void GoBackFunc ()
	{	
		GoBack = true;
		Burshi.enabled=false;
		// Disabling the collider stops further cream triggers while the brush returns.
		GetComponent<BoxCollider>().enabled =false;
		Invoke("wait" , 2f);

	}

	void wait ()
	{
		// The Toggle guard makes sure the loading bar and the UI switch run only once.
		if(!Toggle)	
		{
			Object.FindObjectOfType<LaodingBar>().LoadingEffect (0.01f);
			Toggle = true;
			Invoke ("WaitAgain" , 0.5f);
		}
	}

	void WaitAgain ()
	{
		ThisUI.SetActive (false);
		NextUI.SetActive (true);
	}
}
