/*
 * Holds the washing scene's soap and shower cursors and particles. Dragging enables the matching
 * cursor. The shower drag also sets the Shower2 sprite, starts the particles, clears
 * PercentageLabel and loops ShowerSound. Update sets Toggle once a LaodingBar's fill reaches 1.
 */
using UnityEngine;

public class WashingScene : MonoBehaviour {

	public UICursor MainSoap;
	public UICursor MainShower;

	public ParticleEmitter ShowerParticles;
	public GameObject BluishBubbles;
	bool Toggle;

	public AudioClip ShowerSound;
	void Start () {
	
		Toggle = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (FindObjectOfType<LaodingBar>() && FindObjectOfType<LaodingBar>().FilledSprite.fillAmount >= 1 && Toggle == false) {
			
			Toggle = true;
		}
	}

	public void SoapOnDrag(){
	
		MainSoap.enabled = true;
	}

	public void ShowerOnDrag(){

		MainShower.enabled = true;
		GameObject.Find ("Shower").GetComponent<UISprite> ().spriteName = "Shower2"; 
		ShowerParticles.emit = true;

		GameObject.Find("PercentageLabel").GetComponent<UILabel>().text = string.Empty;

		this.GetComponent<AudioSource>().clip = ShowerSound;
		this.GetComponent<AudioSource> ().Play ();
		this.GetComponent<AudioSource> ().loop = true;

	}
}
