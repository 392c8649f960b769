using UnityEngine;

/// <summary>
/// Each BraceletN handler shows entry N-1 of BraceletNames, so the array needs at least nine
/// entries or Bracelet9 throws.
/// </summary>
public class BraceletFunctions : MonoBehaviour {
	
	public UISprite BraceletSprite;
	public string [] BraceletNames;
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	
	void Start () {
	
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	
	void Update () {
	
	}
	
	/// <summary>
	/// Bracelet1 this instance.
	/// </summary>
	
	public void Bracelet1(){
		
		// The sound plays through the active FinalMakeUpScene, which is looked up on every pick
		// and must exist. It replaces whatever clip that source was playing.
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[0];
		
	}
	
	/// <summary>
	/// Bracelet2 this instance.
	/// </summary>
	
	public void Bracelet2(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[1];
		
	}
	
	/// <summary>
	/// Bracelet3 this instance.
	/// </summary>
	
	public void Bracelet3(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[2];
	}
	
	/// <summary>
	/// Bracelet4 this instance.
	/// </summary>
	
	public void Bracelet4(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[3];
		
	}
	
	/// <summary>
	/// Bracelet5 this instance.
	/// </summary>
	
	public void Bracelet5(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[4];
		
	}
	
	/// <summary>
	/// Bracelet6 this instance.
	/// </summary>
	
	public void Bracelet6(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[5];
		
	}
	
	/// <summary>
	/// Bracelet7 this instance.
	/// </summary>
	
	public void Bracelet7(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[6];
		
	}
	
	/// <summary>
	/// Bracelet8 this instance.
	/// </summary>
	
	public void Bracelet8(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[7];
		
	}
	
	/// <summary>
	/// Bracelet9 this instance.
	/// </summary>
	
	public void Bracelet9(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		BraceletSprite.spriteName = BraceletNames[8];
		
	}
	
}
