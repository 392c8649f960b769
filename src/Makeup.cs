/*
 * Drives a makeup screen where five category buttons each show one option grid and hide the other
 * four. Each option button writes the chosen sprite name into a static HelperClass field and onto
 * the matching face sprite through Choose. The first visit to each category is counted once,
 * guarded by its check flag. When all five have been visited, Update schedules WaitForSec two
 * seconds later to enable the next button. A second after Start a clip plays on this object's
 * AudioSource, and NextButtonFunction swaps ThisUI for NextUI.
 */
using UnityEngine;

public class Makeup : MonoBehaviour {


	/// <summary>
	/// Option grids, one per category; after any category click exactly one of them is active.
	/// </summary>
	public GameObject LipsGrid;
	public GameObject EyeLensGrid;
	public GameObject EyeBrowGrid;
	public GameObject EyeLinearGrid;
	public GameObject FacePowderGrid;
	public GameObject ThisUI;
	public GameObject NextUI;

	/// <summary>
	/// Sprite name arrays indexed by the option buttons below, so each must be long enough for the
	/// highest index its buttons use.
	/// </summary>
	public string[] LensName;
	public string[] LipsName;
	public string[] BrowNames;
	public string[] LinerNames;
	public string[] FacePowderNames;

	public UISprite EyeLensSprite;
	public UISprite EyeBrowSprite;
	public UISprite LipsSprite;
	public UISprite EyeLinerSprite;
	public UISprite FacePowderSprite;
	/// <summary>
	/// Closed-eye liner sprite, kept in step with EyeLinerSprite by the eye liner buttons.
	/// </summary>
	public UISprite CLosedEyeLiner;
	public string[] ClosedEyeLinerName;
	public UISprite NextButton;

	/// <summary>
	/// Counts distinct categories opened, from 0 to 5; Update then pushes it to 6 so the
	/// next-button timer is queued only once.
	/// </summary>
	private int countNumberOfClicks;
	/// <summary>
	/// Each flag stops repeat clicks on the same category from raising the count.
	/// </summary>
	private bool EyeLensCheck;
	private bool EyeBrowCheck;
	private bool LipsCheck;
	private bool EyeLinerCheck;
	private bool facePowderCheck;

	public AudioClip FashionDoll;

	void Start(){
	
		// Invoke finds Wait1Sec by name, so renaming that method silently stops the clip from
		// playing.
		this.Invoke ("Wait1Sec", 1f);

	}
	void Wait1Sec(){
		// Replaces whatever clip the AudioSource held before playing, and needs an AudioSource on
		// this GameObject.
		this.GetComponent<AudioSource> ().clip = FashionDoll;
		this.GetComponent<AudioSource> ().Play ();
	}
	void Update () {
	
		// The equality test plus the jump to 6 means the invoke is queued once. For example,
		// opening lens, brow, lips, liner and powder in any order reaches 5, and the next button
		// appears two seconds later.
		if (countNumberOfClicks == 5) {
		
			Invoke("WaitForSec",2f);
			countNumberOfClicks = 6;
		}
	
	}

	void WaitForSec(){
	
		// Only enables the next button's UISprite; switching screens happens in
		// NextButtonFunction.
		NextButton.enabled = true;
	}
	public void EyeLensFunction(){
	
		if (EyeLensCheck != true) {
		
			if(HelperClass.Count > 0){
			}
			countNumberOfClicks ++;
			EyeLensCheck = true;
		}

		// Every category method sets all five grids, so whichever grid was shown before is hidden.
		LipsGrid.SetActive (false);
		EyeBrowGrid.SetActive (false);
		EyeLinearGrid.SetActive (false);
		EyeLensGrid.SetActive (true);
		FacePowderGrid.SetActive (false);

	}
	/// <summary>
	/// Same pattern as EyeLensFunction: count the first visit, then leave only the brow grid
	/// active.
	/// </summary>
	public void EyeBrowFunction(){
	
		if (EyeBrowCheck != true) {
		
			countNumberOfClicks ++;
			EyeBrowCheck = true;
		}

		LipsGrid.SetActive (false);
		EyeBrowGrid.SetActive (true);
		EyeLinearGrid.SetActive (false);
		EyeLensGrid.SetActive (false);
		FacePowderGrid.SetActive (false);
	
	}
	/// <summary>
	/// Counts the first visit to lips, then shows only the lips grid.
	/// </summary>
	public void LipsFunction(){
	
		if (LipsCheck != true) {
			
			countNumberOfClicks ++;
			LipsCheck = true;
		}

		LipsGrid.SetActive (true);
		EyeBrowGrid.SetActive (false);
		EyeLinearGrid.SetActive (false);
		EyeLensGrid.SetActive (false);
		FacePowderGrid.SetActive (false);
	
	}
	/// <summary>
	/// Counts the first visit to eye liner, then shows only the liner grid.
	/// </summary>
	public void EyeLinerFunction(){
	
		if (EyeLinerCheck != true) {
			
			countNumberOfClicks ++;
			EyeLinerCheck = true;
		}

		LipsGrid.SetActive (false);
		EyeBrowGrid.SetActive (false);
		EyeLinearGrid.SetActive (true);
		EyeLensGrid.SetActive (false);
		FacePowderGrid.SetActive (false);
	
	}
	/// <summary>
	/// Counts the first visit to face powder, then shows only the powder grid.
	/// </summary>
	public void FacePowderFunction(){
	
		if (facePowderCheck != true) {
		
			countNumberOfClicks ++;
			facePowderCheck = true;
		}

		LipsGrid.SetActive (false);
		EyeBrowGrid.SetActive (false);
		EyeLinearGrid.SetActive (false);
		EyeLensGrid.SetActive (false);
		FacePowderGrid.SetActive (true);
	
	}

	//Eye Lens.
	public void Lens1(){
		
		// Lens1 to Lens11 use the index equal to their number, and Lens12 uses index 0, so
		// LensName needs at least 12 entries. Each one stores the name in HelperClass.EyeLensName
		// and shows it on EyeLensSprite.
		HelperClass.EyeLensName = LensName [1];
		Choose (1, EyeLensSprite, LensName);
	}
	public void Lens2(){
		
		HelperClass.EyeLensName = LensName [2];
		Choose (2, EyeLensSprite, LensName);
	}
	public void Lens3(){
		
		HelperClass.EyeLensName = LensName [3];
		Choose (3, EyeLensSprite, LensName);
	}
	public void Lens4(){
		
		HelperClass.EyeLensName = LensName [4];
		Choose (4, EyeLensSprite, LensName);
	}
	public void Lens5(){
		
		HelperClass.EyeLensName = LensName [5];
		Choose (5, EyeLensSprite, LensName);
	}
	public void Lens6(){
		
		HelperClass.EyeLensName = LensName [6];
		Choose (6, EyeLensSprite, LensName);
	}
	public void Lens7(){
		
		HelperClass.EyeLensName = LensName [7];
		Choose (7, EyeLensSprite, LensName);
	}
	public void Lens8(){
		
		HelperClass.EyeLensName = LensName [8];
		Choose (8, EyeLensSprite, LensName);
	}
	public void Lens9(){
		
		HelperClass.EyeLensName = LensName [9];
		Choose (9, EyeLensSprite, LensName);
	}
	public void Lens10(){
		
		HelperClass.EyeLensName = LensName [10];
		Choose (10, EyeLensSprite, LensName);
	}
	public void Lens11(){
		
		HelperClass.EyeLensName = LensName [11];
		Choose (11, EyeLensSprite, LensName);
	}
	public void Lens12(){
		
		// Index 0 of LensName is reached only through this button.
		HelperClass.EyeLensName = LensName [0];
		Choose (0, EyeLensSprite, LensName);
	}

	//Brow Eye.
	public void Brow1(){
		
		// Brow buttons map BrowN to index N-1, so BrowNames needs at least 16 entries. For
		// example, Brow3 sets both EyeBrowSprite and HelperClass.EyeBrowName from BrowNames[2].
		HelperClass.EyeBrowName = BrowNames[0];
		Choose (0, EyeBrowSprite, BrowNames);
	}
	public void Brow2(){
		
		HelperClass.EyeBrowName = BrowNames[1];
		Choose (1, EyeBrowSprite, BrowNames);
	}
	public void Brow3(){
		
		HelperClass.EyeBrowName = BrowNames[2];
		Choose (2, EyeBrowSprite, BrowNames);
	}
	public void Brow4(){
		
		HelperClass.EyeBrowName = BrowNames[3];
		Choose (3, EyeBrowSprite, BrowNames);
	}
	public void Brow5(){
		
		HelperClass.EyeBrowName = BrowNames[4];
		Choose (4, EyeBrowSprite, BrowNames);
	}
	public void Brow6(){
		
		HelperClass.EyeBrowName = BrowNames[5];
		Choose (5, EyeBrowSprite, BrowNames);
	}
	public void Brow7(){
		
		HelperClass.EyeBrowName = BrowNames[6];
		Choose (6, EyeBrowSprite, BrowNames);
	}
	public void Brow8(){
		
		HelperClass.EyeBrowName = BrowNames[7];
		Choose (7, EyeBrowSprite, BrowNames);
	}
	public void Brow9(){
		
		HelperClass.EyeBrowName = BrowNames[8];
		Choose (8, EyeBrowSprite, BrowNames);
	}
	public void Brow10(){
		
		HelperClass.EyeBrowName = BrowNames[9];
		Choose (9, EyeBrowSprite, BrowNames);
	}
	public void Brow11(){
		
		HelperClass.EyeBrowName = BrowNames[10];
		Choose (10, EyeBrowSprite, BrowNames);
	}
	public void Brow12(){
		
		HelperClass.EyeBrowName = BrowNames[11];
		Choose (11, EyeBrowSprite, BrowNames);
	}
	public void Brow13(){
		
		HelperClass.EyeBrowName = BrowNames[12];
		Choose (12, EyeBrowSprite, BrowNames);
	}
	public void Brow14(){
		
		HelperClass.EyeBrowName = BrowNames[13];
		Choose (13, EyeBrowSprite, BrowNames);
	}
	public void Brow15(){
		
		HelperClass.EyeBrowName = BrowNames[14];
		Choose (14, EyeBrowSprite, BrowNames);
	}
	public void Brow16(){
		
		HelperClass.EyeBrowName = BrowNames[15];
		Choose (15, EyeBrowSprite, BrowNames);
	}

	//Lips.
	public void Lips1(){
		
		// Lips buttons map LipsN to index N-1, so LipsName needs at least 11 entries.
		HelperClass.LipsName = LipsName[0];
		Choose (0, LipsSprite, LipsName);
	}
	public void Lips2(){
		
		HelperClass.LipsName = LipsName[1];
		Choose (1, LipsSprite, LipsName);
	}
	public void Lips3(){
		
		HelperClass.LipsName = LipsName[2];
		Choose (2, LipsSprite, LipsName);
	}
	public void Lips4(){
		
		HelperClass.LipsName = LipsName[3];
		Choose (3, LipsSprite, LipsName);
	}
	public void Lips5(){
		
		HelperClass.LipsName = LipsName[4];
		Choose (4, LipsSprite, LipsName);
	}
	public void Lips6(){
		
		HelperClass.LipsName = LipsName[5];
		Choose (5, LipsSprite, LipsName);
	}
	public void Lips7(){
		
		HelperClass.LipsName = LipsName[6];
		Choose (6, LipsSprite, LipsName);
	}
	public void Lips8(){
		
		HelperClass.LipsName = LipsName[7];
		Choose (7, LipsSprite, LipsName);
	}
	public void Lips9(){
		
		HelperClass.LipsName = LipsName[8];
		Choose (8, LipsSprite, LipsName);
	}
	public void Lips10(){
		
		HelperClass.LipsName = LipsName[9];
		Choose (9, LipsSprite, LipsName);
	}
	public void Lips11(){
		
		HelperClass.LipsName = LipsName[10];
		Choose (10, LipsSprite, LipsName);
	}

	//Eye Liner
	public void EyeLiner1(){
		
		// Each liner choice reads two parallel arrays at the same index, one for the open eye and
		// one for the closed eye. LinerNames and ClosedEyeLinerName must therefore line up and
		// hold at least 8 entries each.
		HelperClass.EyeLinerOpen = LinerNames [0];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [0];
		Choose (0, EyeLinerSprite, LinerNames);
		Choose (0, CLosedEyeLiner, ClosedEyeLinerName);
	}
	public void EyeLiner2(){
		
		HelperClass.EyeLinerOpen = LinerNames [1];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [1];
		Choose (1, EyeLinerSprite, LinerNames);
		Choose (1, CLosedEyeLiner, ClosedEyeLinerName);

		
	}
	public void EyeLiner3(){
		
		HelperClass.EyeLinerOpen = LinerNames [2];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [2];
		Choose (2, EyeLinerSprite, LinerNames);
		Choose (2, CLosedEyeLiner, ClosedEyeLinerName);

		
	}
	public void EyeLiner4(){
		
		HelperClass.EyeLinerOpen = LinerNames [3];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [3];
		Choose (3, EyeLinerSprite, LinerNames);
		Choose (3, CLosedEyeLiner, ClosedEyeLinerName);

		
	}
	public void EyeLiner5(){
		
		HelperClass.EyeLinerOpen = LinerNames [4];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [4];
		Choose (4, EyeLinerSprite, LinerNames);
		Choose (4, CLosedEyeLiner, ClosedEyeLinerName);

		
	}
	public void EyeLiner6(){
		
		HelperClass.EyeLinerOpen = LinerNames [5];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [5];
		Choose (5, EyeLinerSprite, LinerNames);
		Choose (5, CLosedEyeLiner, ClosedEyeLinerName);
		
	}
	public void EyeLiner7(){
		
		HelperClass.EyeLinerOpen = LinerNames [6];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [6];
		Choose (6, EyeLinerSprite, LinerNames);
		Choose (6, CLosedEyeLiner, ClosedEyeLinerName);

		
	}
	public void EyeLiner8(){
		
		HelperClass.EyeLinerOpen = LinerNames [7];
		HelperClass.EyeLinerClose = ClosedEyeLinerName [7];
		Choose (7, EyeLinerSprite, LinerNames);
		Choose (7, CLosedEyeLiner, ClosedEyeLinerName);
		
	}
	
	// Face Powder
	public void FacePowder1(){
		
		// Face powder buttons map FacePowderN to index N-1, so FacePowderNames needs at least 10
		// entries.
		HelperClass.FacePowderName = FacePowderNames [0];
		Choose (0, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder2(){
		
		HelperClass.FacePowderName = FacePowderNames [1];
		Choose (1, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder3(){
		
		HelperClass.FacePowderName = FacePowderNames [2];
		Choose (2, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder4(){
		
		HelperClass.FacePowderName = FacePowderNames [3];
		Choose (3, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder5(){
		
		HelperClass.FacePowderName = FacePowderNames [4];
		Choose (4, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder6(){
		
		HelperClass.FacePowderName = FacePowderNames [5];
		Choose (5, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder7(){
		
		HelperClass.FacePowderName = FacePowderNames [6];
		Choose (6, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder8(){
		
		HelperClass.FacePowderName = FacePowderNames [7];
		Choose (7, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder9(){
		
		HelperClass.FacePowderName = FacePowderNames [8];
		Choose (8, FacePowderSprite, FacePowderNames);
	}
	public void FacePowder10(){
		
		HelperClass.FacePowderName = FacePowderNames [9];
		Choose (9, FacePowderSprite, FacePowderNames);
	}


	void Choose(int i,UISprite sprite,string[] array){
		
		// Callers read the same array entry first, so an out-of-range index throws before this
		// line runs.
		sprite.spriteName = array[i];
	}
	public void NextButtonFunction(){

		// Hides this screen before showing the next; both objects must be assigned in the
		// inspector.
		ThisUI.SetActive (false);
		NextUI.SetActive (true);
	}
}
