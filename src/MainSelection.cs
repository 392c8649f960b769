/*
 * Drives the character pick screen: each pick button plays its own clip, highlights one sprite and
 * stores the index in the static Sampleclas.DollSeletion, while next fades this panel and shows
 * the next root.
 */
using UnityEngine;

public class MainSelection : MonoBehaviour
{
	public UISprite[] SelectArry;
	public GameObject ThisUiroot;
	public GameObject NextUiroot;
	public UISprite NextButton;
	public GameObject particals;
	public AudioClip[] clips;
	public UIPanel ThisPanel;
	bool fading; 

	void OnEnable()
	{

		particals.GetComponent<ParticleEmitter>().emit = true;
		// The intro clip in clips[0] plays one second after the screen is enabled, so clips needs
		// at least five entries, one for the intro and four for the picks.
		Invoke ("WaitABit", 1);
	}

	void WaitABit ()
	{

		GetComponent<AudioSource>().clip = clips[0];
		GetComponent<AudioSource>().Play();
	}

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {

		if(fading)
		{
			// Alpha drops by 0.008 per frame with no floor, so it takes 125 frames to go from 1 to
			// 0, which is about 2 seconds at 60 frames per second.
			ThisPanel.alpha -= 0.008f;
		}
	}

	public void FirstGirl ()
	{
		GetComponent<AudioSource>().clip = clips[1];
		GetComponent<AudioSource>().Play();
		ArrySelect (0);
		Sampleclas.DollSeletion = 0;

	}

	public void SecondGirl ()
	{
		GetComponent<AudioSource>().clip = clips[2];
		GetComponent<AudioSource>().Play();
		ArrySelect (1);
		Sampleclas.DollSeletion = 1;
	}

	public void ThirdGirl ()
	{
		GetComponent<AudioSource>().clip = clips[3];
		GetComponent<AudioSource>().Play();
		ArrySelect (2);
		Sampleclas.DollSeletion = 2;
	}
	
	public void FourthGirl ()
	{
		GetComponent<AudioSource>().clip = clips[4];
		GetComponent<AudioSource>().Play();
		ArrySelect (3);
		Sampleclas.DollSeletion = 3;
	}

	public void ArrySelect (int i)
	{
		// Only the sprite at index i stays enabled, and the next button appears only when i is a
		// valid index.
		for(int a = 0 ; a < SelectArry.Length ; a ++)
		{
		if(a == i)
		{
			SelectArry[a].enabled = true;
			NextButton.enabled =true;
		}
		else
		{
			SelectArry[a].enabled = false;
		}
		}
	}

	public void next ()
	{
		NextButton.enabled =false;
		fading = true;
		particals.GetComponent<ParticleEmitter>().emit = false;
		Invoke ("Wait" ,1);
	}

	void Wait ()
	{
		NextUiroot.SetActive (true);
		NextUiroot.GetComponent<UIPanel>().alpha =1;

	}
}
