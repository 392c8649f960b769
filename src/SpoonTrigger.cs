/*
 * Counts tagged bubbles the spoon enters, showing each bubble's sprite and disabling its collider
 * so it counts once. At 2087 hits the spoon's parent stops following the cursor and eases to
 * "SpoonComeBackPosition", and the "MainShower" collider is enabled. Two seconds later the bubble
 * colliders return along with a shower prompt.
 */
using UnityEngine;

public class SpoonTrigger : MonoBehaviour {

	public string Tag;		
	private int count = 0;
	private bool GoBack = false;
	public Transform BubblesParent;
	[HideInInspector]
	public BoxCollider[] Bubbles;
	public UILabel PercentageLabel;
	private float percentage;
	// Use this for initialization
	void Start () {
		count = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Example: count = 1044 gives 50.02, shown as "50%". Below count = 21 the value is under 1, so
		// the label is left unchanged.
		percentage = ((count/2087f)*100);
		// GoBack stops the per-frame text so it cannot overwrite "100%" or the later prompt.
		if(percentage >= 1 && !GoBack) {
			PercentageLabel.text = (int)percentage + "%";
		}
		if (GoBack) {
			transform.parent.transform.position = Vector3.Lerp(transform.parent.transform.position, GameObject.Find("SpoonComeBackPosition").transform.position,Time.deltaTime);
		}
	}

	void OnTriggerEnter(Collider collide) {
		if (collide.tag == Tag) {
			count++;
			collide.GetComponent<BoxCollider>().enabled = false;
		    collide.GetComponent<UISprite>().enabled = true;	
			if(count >= 2087) {
				GoBack = true;
				PercentageLabel.text = "100%";
				GameObject.Find("MainShower").GetComponent<BoxCollider>().enabled = true;
				this.transform.parent.GetComponent<BoxCollider>().enabled = false;
				this.transform.parent.GetComponent<UICursor>().enabled = false;
				Invoke("EnableColliders",2);
			}
		}
	}

	void EnableColliders() {
		PercentageLabel.text = "Use Shower To Wash her Face";
		// Re-enabled colliders let the same bubbles be hit again in the shower step.
		for(int i = 0 ; i < Bubbles.Length; i++) {
			Bubbles[i].enabled = true;
		}
	}
}
