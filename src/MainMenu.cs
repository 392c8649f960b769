/*
 * Makes the menu character blink at random intervals and handles the menu buttons: Play swaps this
 * UI for the next one, and the other buttons open store or privacy pages.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour 
{
public UISprite EyesClose;

public GameObject ThisLevelUI;
public GameObject NextLevelUI;
int range;
	// Use this for initialization
	void Start () 
	{
		// The integer Random.Range excludes its upper bound, so each gap is 1 to 4 whole seconds.
		range = Random.Range(1, 5);
		StartCoroutine(Wait());
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	IEnumerator Wait()
	{
		while (true)
		{
			yield return new WaitForSeconds (range);
			EyesClose.enabled = true;
			// The closed-eyes sprite shows for 0.3 seconds, and then a new gap is drawn.
			yield return new WaitForSeconds(0.3f);
			EyesClose.enabled = false;
			range = Random.Range (1, 5);
		}
	}


	public void Play ()
	{
		// The 0.3 second delay lets the button's own feedback play before the UI swap.
		Invoke ("Wait1" , 0.3f);
	}

	void Wait1 ()
	{
		ThisLevelUI.SetActive(false);
		NextLevelUI.SetActive (true);
	}

	public void More ()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=SampleStudio&hl=en");
	}
	
	public void Rate ()
	{

		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.dressup&hl=en");
	}
	
	public void Privacy ()
	{
		Application.OpenURL ("http://privacy.example/");
	}
}
