using UnityEngine;

/// <summary>
/// Counts pimples touched by the tool while it is dragged; after the seventh it stops the drag and
/// hands over to the eyelid remover.
/// </summary>
public class PimpleRemoverTrigger: MonoBehaviour {
	
	public string Tag;
	public GameObject Parent;
	int count = 0;
	public Transform Target;
	bool GoBack;
	
	// Use this for initialization
	void OnEnable () {
	
		// Reset on each enable, so every activation needs seven fresh hits.
		count = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if(GoBack){
		
			// Moves a deltaTime share of the remaining gap each frame (about 1/60 at 60 fps), so
			// the tool eases towards Target.
			Parent.transform.position = Vector3.Lerp(Parent.transform.position,Target.position,Time.deltaTime);
			
		}
		
	}
	
	void OnTriggerStay(Collider collide){
		
		if(collide.tag == Tag){
		
			count ++;
			GetComponent<AudioSource>().Play();
			collide.GetComponent<TweenAlpha>().PlayForward();
			// Disabling the hit collider stops it from counting again on later frames, so count holds
			// distinct pimples.
			collide.GetComponent<BoxCollider>().enabled = false;
			
			if(count == 7){
			
				Parent.GetComponentInParent<BoxCollider>().enabled = false;
				
				// The two-second delay lets the last pimple's fade and sound play before the tool
				// is sent back.
				Invoke("GoTowards",2);
				
			}
			
		}
		
	}
	
	void GoTowards(){
		
		// GameObject.Find only returns active objects, so these names must be active in the scene.
		GameObject.Find("EyeLidsRemover").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("InformationLabel").GetComponent<UILabel>().text = "Remove Eye Lids by Eye Lid's Remover";
		GoBack = true;
		Parent.GetComponentInParent<UICursor>().enabled = false;
		Parent.transform.rotation = Quaternion.identity;
		
	}
	
}
