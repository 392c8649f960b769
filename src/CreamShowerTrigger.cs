/*
 * Counts tagged colliders the shower touches, hiding each one. At 2087 hits it stops the drag and
 * water and drifts toward "ShowerGoBackPosition". After 2 seconds it advances the LaodingBar and
 * restores the shower sprite, then half a second later it swaps ThisUI for NextUI.
 */
using UnityEngine;

public class CreamShowerTrigger : MonoBehaviour {

	public string Tag;		
	private int count = 0;
	private bool GoBack;
	public GameObject ThisUI;
	public GameObject NextUI;

	void OnEnable(){

	}

	// Update is called once per frame
	void Update () {
		if (GoBack) {
			// Lerp by deltaTime covers a fraction of the remaining distance each frame, so the
			// shower eases in and never lands exactly.
			transform.position = Vector3.Lerp (transform.position, GameObject.Find ("ShowerGoBackPosition").transform.position, Time.deltaTime);		
		}
	}
	
	void OnTriggerEnter(Collider collide) {
		if (collide.tag == Tag) {
			count++;
			// Disabling the touched collider stops that object from being counted again.
			collide.GetComponent<BoxCollider>().enabled = false;
			collide.GetComponent<UISprite>().enabled = false;	
			if(count >= 2087) {
				GoBack = true;
				GetComponent<UICursor>().enabled = false;
				transform.FindChild("WaterFall").GetComponent<ParticleEmitter>().emit = false;
				Invoke("ChangeShower",2);
				// Turning off the shower's own collider ends further trigger entries, so the
				// Invoke above is not queued again.
				GetComponent<BoxCollider>().enabled = false;							 
			}
		}
	}

	void ChangeShower() {							
		FindObjectOfType<LaodingBar> ().LoadingEffect (0.01f);
		GameObject.Find ("Shower").GetComponent<UISprite> ().spriteName = "Shower1";
		Invoke ("wait", 0.5f);
	}

	void wait() {
		ThisUI.SetActive (false);
		NextUI.SetActive (true);
	}
}
