/*
 * Counts tagged colliders the soap passes over, revealing each one's sprite and showing progress
 * as a percentage of 1630. At 1630 it hides the BadSpots sprites and enables the MainShower
 * collider. It also turns off its own collider and cursor and eases back to SoapComeBackPosition.
 * A second later it re-enables every BoxCollider under BubblesParent.
 */
using UnityEngine;

public class SoapTrigger : MonoBehaviour {

	public string Tag;
	int count;
	bool GoBack;

	public Transform BubblesParent;
	BoxCollider[] Bubbles;

	public UISprite[]BadSpots;

	public UILabel PercentageLabel;
	float percentage;

	void Start () {
	
		count = 0;
	}
	
	void Update () {

		// For example, a count of 815 gives 50%. Below 17 hits the value is under 1, so the label
		// is left unchanged.
		percentage = ((float)count / 1630) * 100;
		if (percentage >= 1 && !GoBack) {
		
			PercentageLabel.text = ((int)percentage).ToString() + "%";
		}

		if (GoBack) {
		
			transform.position = Vector3.Lerp(transform.position,GameObject.Find("SoapComeBackPosition").transform.position,Time.deltaTime);
		}
	
	}

	void OnTriggerEnter(Collider collide){
	
		if (collide.tag == Tag) {
			
			count ++;
			collide.GetComponent<BoxCollider> ().enabled = false;
			collide.GetComponent<UISprite>().enabled = true;

			if(count >= 1630){

				Bubbles = BubblesParent.GetComponentsInChildren<BoxCollider>();
				GoBack = true;
				PercentageLabel.text = "100%";

				DisableBadSpots();
				GameObject.Find("MainShower").GetComponent<BoxCollider>().enabled = true;
				GetComponent<BoxCollider>().enabled = false;
				this.GetComponent<UICursor>().enabled = false;

				this.Invoke("EnableColliders",1f);

			}
		}
	}

	void DisableBadSpots(){
	
		for (int k = 0; k < BadSpots.Length; k ++) {
		
			BadSpots[k].enabled = false;

		}
	}

	void EnableColliders(){
	
		PercentageLabel.text = "Use Shower To Wash her Face";
		for (int k = 0; k < Bubbles.Length; k ++) {
			
			Bubbles[k].enabled = true;
			
		}
	}
}
