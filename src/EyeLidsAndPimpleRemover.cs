/*
 * Button handlers for the spray, pimple remover and eyelid remover. Each one enables its UICursor
 * so the tool follows dragging. The spray also starts the white smoke emitter.
 */
using UnityEngine;

public class EyeLidsAndPimpleRemover : MonoBehaviour {

	public UICursor Spray;
	public UICursor PimpleRemover;
	public UICursor EyeLidRemover;
	public ParticleEmitter WhiteSmoke;
	// Use this for initialization
	void Start () {
	}

	public void SprayOnDrag() {
		Spray.enabled = true;
		WhiteSmoke.emit = true;
		GameObject.Find("InformationLabel").GetComponent<UILabel>().text = string.Empty;
	}
	
	public void PimpleRemoverOnDrag() {
		GameObject.Find("InformationLabel").GetComponent<UILabel>().text = string.Empty;
		// Tilts the remover by -51 degrees around Z before it starts following the cursor.
		PimpleRemover.transform.rotation = Quaternion.Euler (0, 0, -51);
		PimpleRemover.enabled = true;
	}

	public void EyeLidsRemover() {
		if (HelperClass.Count > 0) {
		}

		EyeLidRemover.enabled = true;

	}
}
