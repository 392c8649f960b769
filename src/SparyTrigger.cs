/*
 * Runs the spray step. While this object's trigger stays on a collider tagged Tag, a two-second
 * timer counts down. When it drops below zero, the tool stops following the cursor, drifts back to
 * Target, stops the smoke and enables the pimple remover.
 */
using UnityEngine;

public class SparyTrigger : MonoBehaviour {
	
	public string Tag;
	float timer;
	bool GoBack;
	EyeLidsAndPimpleRemover remover;
	public AudioSource CameraAudioSource;
	public AudioClip clip;
	public Transform Target;
	
	// Use this for initialization
	void Start () {
		
		timer = 2;
		remover = FindObjectOfType<EyeLidsAndPimpleRemover>();
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if(GoBack){
		
			transform.position = Vector3.Lerp(transform.position,Target.position,Time.deltaTime);
			
		}
		
	}
	
	void OnTriggerStay(Collider collide){
		
		if(collide.tag == Tag){
		
			timer -= Time.deltaTime;
			
			if(timer < 0){
			
				GoBack = true;
				GetComponent<UICursor>().enabled = false;
				// Turning off this collider stops further OnTriggerStay calls, so the finishing
				// block runs once.
				GetComponent<BoxCollider>().enabled = false;
				remover.WhiteSmoke.emit = false;
				GameObject.Find("PimpleRemover").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("InformationLabel").GetComponent<UILabel>().text = "Remove Pimples By Pimple Remover";
				
			}
			
		}
		
	}
	
}
