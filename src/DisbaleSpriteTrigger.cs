/*
 * Counts tagged colliders this object passes through and hides each one. At 1633 hits it stops the
 * shower particles, sound and cursor, and eases toward ShowerGoBackPosition. Two seconds later it
 * sets the Shower1 sprite, and half a second after that it swaps ThisUI for NextUI.
 */
using UnityEngine;

public class DisbaleSpriteTrigger : MonoBehaviour {

	public string Tag;

	int count;

	WashingScene washingScene;

	bool GoBack;

	public GameObject ThisUI;

	public GameObject NextUI;

	public AudioSource source;

	void OnEnable(){

		washingScene = FindObjectOfType<WashingScene> ();
	
	}

	void Update(){
	
		if (GoBack) {
		
			transform.position = Vector3.Lerp(transform.position,GameObject.Find("ShowerGoBackPosition").transform.position,Time.deltaTime);
		}
	}


	void OnTriggerEnter(Collider collide){
		
		if (collide.tag == Tag) {

			count ++;
			// Disabling the hit object's BoxCollider keeps that object from being counted again.
			collide.GetComponent<BoxCollider> ().enabled = false;
			collide.GetComponent<UISprite>().enabled = false;

			if(count >= 1633){

				GoBack = true;
				this.GetComponent<UICursor>().enabled = false;
				washingScene.ShowerParticles.emit = false;

				source.Stop();
				source.loop = false;

				this.Invoke("ChangeShower",2f);


				GetComponent<BoxCollider>().enabled = false;
			}
		}
	
	}

	void ChangeShower(){

		FindObjectOfType<LaodingBar>().LoadingEffect(0.01f);
		GameObject.Find ("Shower").GetComponent<UISprite> ().spriteName = "Shower1"; 
		Invoke ("wait", 0.5f);

	}

	void wait(){

		ThisUI.SetActive (false);
		NextUI.SetActive (true);

	}
}
