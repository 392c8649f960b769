/*
 * Switches between nine dress sprites that exist in the scene together. Each DressNFunction plays
 * a random sound via FinalMakeUpScene, then enables DressN and disables the other eight, so after
 * any full call at most one dress is drawn. Unlike the accessory scripts, which swap a spriteName
 * on one sprite, a dress is chosen by toggling separate UISprite components.
 */
using UnityEngine;

public class DressFunctions : MonoBehaviour {

	/// <summary>
	/// All nine fields must be assigned in the inspector. Every function touches every field, so
	/// one unassigned dress makes each button throw partway through its toggles.
	/// </summary>
	public UISprite Dress1;
	public UISprite Dress2;
	public UISprite Dress3;
	public UISprite Dress4;
	public UISprite Dress5;
	public UISprite Dress6;
	public UISprite Dress7;
	public UISprite Dress8;
	public UISprite Dress9;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void Dress1Function(){
		
		// The sound plays first, so it is heard even if a later toggle throws.
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		// Only the sprite component is switched; its GameObject stays active. For example, after
		// Dress3Function and then Dress1Function, the explicit false below turns Dress3 off again,
		// so the earlier choice does not linger.
		Dress1.enabled = true;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress2Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = true;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress3Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = true;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress4Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = true;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress5Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = true;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress6Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = true;
		Dress7.enabled = false;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress7Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = true;
		Dress8.enabled = false;
		Dress9.enabled = false;
	}
	
	public void Dress8Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = true;
		Dress9.enabled = false;
	}
	
	public void Dress9Function(){
		
		FindObjectOfType<FinalMakeUpScene>().PlayCoolSoundRandomly();
		Dress1.enabled = false;
		Dress2.enabled = false;
		Dress3.enabled = false;
		Dress4.enabled = false;
		Dress5.enabled = false;
		Dress6.enabled = false;
		Dress7.enabled = false;
		Dress8.enabled = false;
		// Adding a tenth dress needs a new field and a false line in each existing function;
		// otherwise the old functions would leave it showing.
		Dress9.enabled = true;
	}
	
}
