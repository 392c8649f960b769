/*
 * Handles tagged objects the tool stays against. Each one plays a sound, gets a Rigidbody so it
 * falls, and loses its collider. After 8 of them, the tool stops following the cursor and eases
 * toward Target, and ThisUI gives way to NextUI half a second later.
 */
using UnityEngine;

public class EyeLidsTrigger : MonoBehaviour {
	public string Tag;
	private int count;
	private bool GoBack = false;
	private bool Toggle = false;
	public GameObject ThisUI;
	public GameObject NextUI;
	public Transform Target;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (GoBack) {
			transform.position = Vector3.Lerp(transform.position,Target.position,Time.deltaTime);
		}
	}

	void OnTriggerStay(Collider collide) {
		if (collide.tag == Tag) {
			GetComponent<AudioSource>().Play();
			GameObject.Find("InformationLabel").GetComponent<UILabel>().text = string.Empty;
			collide.gameObject.AddComponent<Rigidbody>();
			// Disabling the collider right away keeps this object from being counted again on
			// later stay frames.
			collide.GetComponent<BoxCollider>().enabled = false;	
			count ++;
			if(count >= 8) {
				GoBack = true;
				transform.parent.GetComponent<UICursor>().enabled = false;
				transform.parent.GetComponent<BoxCollider>().enabled = false;
				// The count check passes on every hit after the eighth, so Toggle limits the
				// LaodingBar step and scene switch to one run.
				if(!Toggle) {
					Invoke("wait",0.5f);
					Toggle = true;
					FindObjectOfType<LaodingBar>().LoadingEffect(0.01f);
				}

			}
		}
	}

	void wait() {
		ThisUI.SetActive (false);
		NextUI.SetActive (true);
	}
}
