/*
 * Runs the cream step. Once the LaodingBar fill reaches 1, Update reveals the Bubbles object and
 * hands its child colliders to the SpoonTrigger. The drag handlers switch on the spoon or shower
 * cursor, and the shower one also starts its water.
 */
using UnityEngine;

public class CreamScene : MonoBehaviour {

	public UICursor Spoon;
	public UICursor Shower;
	public GameObject Bubbles;

	private SpoonTrigger spoonTrigger;
	/// <summary>
	/// Keeps the reveal in Update to a single run while the bar stays full.
	/// </summary>
	private bool Toggle = false;
	// Use this for initialization
	void Start () {
		spoonTrigger = FindObjectOfType<SpoonTrigger> ();
	}
	
	// Update is called once per frame
	void Update () {
		if(FindObjectOfType<LaodingBar> ().FilledSprite.fillAmount >= 1 && !Toggle) {
			Bubbles.SetActive(true);
			// Fills SpoonTrigger.Bubbles so its EnableColliders has an array to loop over.
			spoonTrigger.Bubbles = spoonTrigger.BubblesParent.GetComponentsInChildren<BoxCollider>();
			Toggle = true;
		}
	}

	public void SpoonOnDrag() {
		Spoon.enabled = true;
	}

	public void ShowerOnDrag() {
		Shower.enabled = true;
		GameObject.Find ("Shower").GetComponent<UISprite> ().spriteName = "Shower2";
		GameObject.Find ("WaterFall").GetComponent<ParticleEmitter>().emit = true;
		GameObject.Find ("PercentageLabel").GetComponent<UILabel>().text = string.Empty;
	}
}
