/*
 * Lets the player pick a crown. Each public CrownN method, one per button, plays a random sound
 * through the scene's FinalMakeUpScene and then sets the single crown sprite to CrownNames[N-1],
 * replacing whatever crown was shown before.
 */
using UnityEngine;

public class CrownsFunctions : MonoBehaviour {

	public UISprite CrownSprite;
	/// <summary>
	/// This array must hold at least eleven names, because Crown11 reads index 10. A shorter array
	/// throws IndexOutOfRangeException only when the button past its end is pressed.
	/// </summary>
	public string [] CrownNames;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void Crown1(){
		
		// The scene is searched on every press. If no FinalMakeUpScene is active the lookup gives
		// null and the call throws before the sprite changes.
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[0];
		
	}
	
	public void Crown2(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[1];
		
	}
	
	public void Crown3(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[2];
		
	}
	
	public void Crown4(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[3];
		
	}
	
	public void Crown5(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[4];
		
	}
	
	public void Crown6(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[5];
		
	}
	
	public void Crown7(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[6];
		
	}
	
	public void Crown8(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[7];
		
	}
	
	public void Crown9(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[8];
		
	}
	
	public void Crown10(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		CrownSprite.spriteName = CrownNames[9];
		
	}
	
	public void Crown11(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		// For example, Crown11 shows CrownNames[10], the eleventh name.
		CrownSprite.spriteName = CrownNames[10];
		
	}
	
}
