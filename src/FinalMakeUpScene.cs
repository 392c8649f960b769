using UnityEngine;

public class FinalMakeUpScene : MonoBehaviour {

	public bool adBool;

	/// <summary>
	/// Closeds the eye liner.
	/// </summary>

	public UISprite ClosedEyeLiner;

	/// <summary>
	/// Opens the eye liner.
	/// </summary>

	public UISprite OpenEyeLiner;

	/// <summary>
	/// Eyes the lens.
	/// </summary>

	public UISprite EyeLens;

	/// <summary>
	/// Eyes the brow.
	/// </summary>

	public UISprite EyeBrow;

	/// <summary>
	/// Faces the powder.
	/// </summary>

	public UISprite FacePowder;

	/// <summary>
	/// The lips.
	/// </summary>

	public UISprite Lips;

	/// <summary>
	/// The dress grid.
	/// </summary>

	public GameObject DressGrid;

	/// <summary>
	/// The hair grid.
	/// </summary>

	public GameObject HairGrid;

	/// <summary>
	/// The necklace grid.
	/// </summary>

	public GameObject NecklaceGrid;

	/// <summary>
	/// The ear grid.
	/// </summary>

	public GameObject EarGrid;

	/// <summary>
	/// The bracelet grid.
	/// </summary>

	public GameObject BraceletGrid;

	/// <summary>
	/// The crown grid.
	/// </summary>

	public GameObject CrownGrid;

	/// <summary>
	/// The buttons parent.
	/// </summary>

	public GameObject ButtonsParent;

	/// <summary>
	/// The shelf.
	/// </summary>

	public GameObject Shelf;
	
	/// <summary>
	/// The clips.
	/// </summary>

	public AudioClip[] clips;

	/// <summary>
	/// The dress.
	/// </summary>

	public AudioClip Dress;

	// Use this for initialization

	/// <summary>
	/// Start this instance.
	/// </summary>

	void Start () {

		#region Unity Ad

		// The ads must be initialized before Flash asks IsReady, or no ad is shown.
		UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

		#endregion

	}

	/// <summary>
	/// Ons the enable.
	/// </summary>

	void OnEnable () {

		// The choices from the makeup steps live in HelperClass statics, which survive scene
		// reloads. They are copied on every enable, so the final look matches the earlier picks.
		EyeLens.spriteName = HelperClass.EyeLensName;
		EyeBrow.spriteName = HelperClass.EyeBrowName;
		ClosedEyeLiner.spriteName = HelperClass.EyeLinerClose;
		OpenEyeLiner.spriteName = HelperClass.EyeLinerOpen;
		FacePowder.spriteName = HelperClass.FacePowderName;
		Lips.spriteName = HelperClass.LipsName;

	}

	/// <summary>
	/// Update this instance.
	/// </summary>

	void Update () {
	
	}

	/// <summary>
	/// Home this instance.
	/// </summary>

	public void Home(){

		// The scene reload does not stop this method, so the increment below still runs. Count
		// keeps its value because it is static.
		Application.LoadLevel(Application.loadedLevel);
		HelperClass.Count ++;

	}

	/// <summary>
	/// Camera the flash.
	/// </summary>

	public void CameraFlash(){

		// Disabling this component throws if no EyesOpeningClosing is in the scene.
		FindObjectOfType<EyesOpeningClosing>().enabled = false;
		GameObject.Find("CameraButton").GetComponent<AudioSource>().Play();
		GameObject.Find("CameraButton").GetComponent<UISprite>().enabled = false;
		GameObject.Find("BackgroundFlash").GetComponent<UISprite>().enabled = true;
		// The 0.2 s delay keeps the white flash sprite on screen before Flash hides it.
		Invoke("Flash",0.2f);

	}

	/// <summary>
	/// Flash this instance.
	/// </summary>

	void Flash(){
		
		// The ad is shown at most once per photo. If none is ready, no ad is shown and adBool
		// stays true.
		adBool = true;
		GameObject.Find("BackgroundMain").GetComponent<UISprite>().spriteName = "bACKGROUND123";
		GameObject.Find("BackgroundFlash").GetComponent<UISprite>().enabled = false;
		DressGrid.SetActive(false);
		NecklaceGrid.SetActive(false);
		HairGrid.SetActive(false);
		EarGrid.SetActive(false);
		BraceletGrid.SetActive(false);
		CrownGrid.SetActive(false);
		GameObject.Find("HomeButton").GetComponent<UISprite>().enabled = true;
		if (adBool && UnityEngine.Advertisements.Advertisement.IsReady())
		{
			UnityEngine.Advertisements.Advertisement.Show();
			adBool = false;
		}
		// Once the buttons are hidden, Home is the only control left.
		ButtonsParent.SetActive(false);

	}

	public void DressGridButton(){

        // This shares the AudioSource used by PlayCoolSoundRandomly, so each call replaces the
        // other's clip.
        GetComponent<AudioSource>().clip = Dress;
        GetComponent<AudioSource>().Play();
		// Each grid button shows exactly one grid and hides the other five.
		DressGrid.SetActive(true);
		NecklaceGrid.SetActive(false);
		HairGrid.SetActive(false);
		EarGrid.SetActive(false);
		BraceletGrid.SetActive(false);
		CrownGrid.SetActive(false);

	}

	public void HairGridButton(){

		DressGrid.SetActive(false);
		NecklaceGrid.SetActive(false);
		HairGrid.SetActive(true);
		EarGrid.SetActive(false);
		BraceletGrid.SetActive(false);
		CrownGrid.SetActive(false);

	}

	public void NecklaceGridButton(){
		
		DressGrid.SetActive(false);
		NecklaceGrid.SetActive(true);
		HairGrid.SetActive(false);
		EarGrid.SetActive(false);
		BraceletGrid.SetActive(false);
		CrownGrid.SetActive(false);

	}

	/// <summary>
	/// Ears the grid button.
	/// </summary>

	public void EarGridButton(){

		DressGrid.SetActive(false);
		NecklaceGrid.SetActive(false);
		HairGrid.SetActive(false);
		EarGrid.SetActive(true);
		BraceletGrid.SetActive(false);
		CrownGrid.SetActive(false);

	}

	/// <summary>
	/// Bracelets the grid button.
	/// </summary>

	public void BraceletGridButton(){

		DressGrid.SetActive(false);
		NecklaceGrid.SetActive(false);
		HairGrid.SetActive(false);
		EarGrid.SetActive(false);
		BraceletGrid.SetActive(true);
		CrownGrid.SetActive(false);

	}

	/// <summary>
	/// Crowns the grid button.
	/// </summary>

	public void CrownGridButton(){

		DressGrid.SetActive(false);
		NecklaceGrid.SetActive(false);
		HairGrid.SetActive(false);
		EarGrid.SetActive(false);
		BraceletGrid.SetActive(false);
		CrownGrid.SetActive(true);

	}

	/// <summary>
	/// Plaies the cool sound randomly.
	/// </summary>

	public void PlayCoolSoundRandomly(){
		
		// The integer Range excludes its upper bound, giving indices 0 to Length-1. An empty clips
		// array makes clips[0] throw.
		int i = Random.Range(0,clips.Length);
		
		GetComponent<AudioSource>().clip = clips[i];
		GetComponent<AudioSource>().Play();
		
	}
	
}
