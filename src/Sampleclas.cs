using UnityEngine;

public class Sampleclas : MonoBehaviour 
{


	/// <summary>
	/// Static, so the chosen girl is shared across scripts and scenes.
	/// </summary>
	public static int DollSeletion;

	// Use this for initialization
	void Start () 
	{
		// Any Sampleclas starting resets the choice to the first girl.
		DollSeletion = 0; 
	}
}
