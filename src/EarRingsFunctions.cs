/*
 * Lets the player choose earrings. Each EarRingsN method, wired to a button, plays a random sound
 * through the scene's FinalMakeUpScene and sets the one earrings sprite to EarRingsNames[N-1],
 * replacing the previous choice.
 */
using UnityEngine;

public class EarRingsFunctions : MonoBehaviour {

	public UISprite EarRingsSprite;
	/// <summary>
	/// This array needs at least eleven entries, because EarRings11 reads index 10. Any entries
	/// beyond that are never shown.
	/// </summary>
	public string [] EarRingsNames;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void EarRings1(){
		
		// The lookup runs on every press. If no FinalMakeUpScene is active, the call throws before
		// the sprite name is set.
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		// Each method uses a fixed index: EarRings1 uses 0, and EarRings11 uses 10.
		EarRingsSprite.spriteName = EarRingsNames[0];
		
	}
	
	public void EarRings2(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[1];
		
	}
	
	public void EarRings3(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[2];
		
	}
	
	public void EarRings4(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[3];
		
	}
	
	public void EarRings5(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[4];
		
	}
	
	public void EarRings6(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[5];
		
	}
	
	public void EarRings7(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[6];
		
	}
	
	public void EarRings8(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[7];
		
	}
	
	public void EarRings9(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[8];
		
	}
	
	public void EarRings10(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[9];
		
	}
	
	public void EarRings11(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		EarRingsSprite.spriteName = EarRingsNames[10];
		
	}
	
}
