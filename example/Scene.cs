// The game's scene, which Unity would load from its scene file: level 0 holds the eight screens in
// play order (only the first active), the loading bar and the ad scripts; level 1 holds Temp with a
// small texture. Only what the scripts read is built; names, clips and sprites are placeholders.
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the object trees of the two levels by hand and registers their builders with Host, which
/// runs one whenever Application.LoadLevel is called. Each screen root is made inactive before
/// anything is added to it, so the scripts on a screen get no OnEnable while their fields are
/// wired. Only the main menu is activated, as the last step of Level0. Every object is created
/// through Make, which adds it to Host.Objects, so creation order decides which of two same-named
/// objects a name lookup finds. Trigger scripts sit on the object whose collider the host pairs in
/// a contact, which for some tools is a child tip.
/// </summary>
public static class Scene
{
	public static void Register()
	{
		// Clearing first keeps a second call from appending duplicate builders.
		Host.Levels.Clear();
		// The add order sets each builder's index for Host.Load: 0 runs Level0 and 1 runs Level1,
		// and any other index throws from the list indexer.
		Host.Levels.Add(Level0);
		Host.Levels.Add(Level1);
	}

	static void Level0()
	{
		// Screens are created first and in play order. When no screen holding a duplicated name is
		// active, Program's lookup falls back to the earliest object, for example the washing
		// screen's MainShower rather than the cream screen's.
		GameObject menu = Screen("MainMenu"), selection = Screen("Selection"), washing = Screen("Washing"), cream = Screen("Cream");
		GameObject brush = Screen("Brush"), spray = Screen("Spray"), makeup = Screen("Makeup"), final = Screen("Final");

		// The bar has no parent, so it is active at once, and any OnEnable of a script added to it
		// runs inside AddComponent, before the field set on the next line.
		GameObject bar = Make("LoadingBar");
		Off(bar.AddComponent<TweenAlpha>());
		bar.AddComponent<LaodingBar>().FilledSprite = Sprite("LoadingFill", bar, "loading_fill");
		// A new UISprite starts with fillAmount 1, so this sets 0 to make the bar start empty.
		// Later values are clamped to 0..1 by the setter.
		bar.GetComponent<LaodingBar>().FilledSprite.fillAmount = 0;

		MainMenu mainMenu = menu.AddComponent<MainMenu>();
		mainMenu.EyesClose = Off(Sprite("EyesClose", menu, "eyes_close"));
		mainMenu.ThisLevelUI = menu;
		mainMenu.NextLevelUI = selection;
		menu.AddComponent<Sampleclas>();
		menu.AddComponent<HelperClass>();
		menu.AddComponent<UnityCall>();
		menu.AddComponent<MobCall>();
		Tweened("Heart", menu).AddComponent<heart>();
		Tweened("HeartMoving", menu).AddComponent<HeartMoving>();
		Tweened("Star", menu).AddComponent<StarMoving>();

		MainSelection mainSelection = selection.AddComponent<MainSelection>();
		mainSelection.ThisPanel = selection.AddComponent<UIPanel>();
		selection.AddComponent<AudioSource>();
		// Highlight1 to Highlight4 land at indexes 0 to 3, all disabled.
		mainSelection.SelectArry = Enumerable.Range(1, 4).Select(i => Off(Sprite("Highlight" + i, selection, "highlight"))).ToArray();
		mainSelection.ThisUiroot = selection;
		mainSelection.NextUiroot = washing;
		mainSelection.NextButton = Off(Sprite("Next", selection, "next"));
		mainSelection.particals = Make("Particles", selection);
		mainSelection.particals.AddComponent<ParticleEmitter>();
		// There are five clips, with greeting at index 0 and girl_1 to girl_4 at indexes 1 to 4.
		mainSelection.clips = new[] { "greeting", "girl_1", "girl_2", "girl_3", "girl_4" }.Select(Clip).ToArray();
		selection.AddComponent<selection>().Tick = Enumerable.Range(1, 4).Select(i => Off(Sprite("Tick" + i, selection, "tick"))).ToArray();

		washing.AddComponent<UIPanel>();
		AudioSource washingSound = washing.AddComponent<AudioSource>();
		WashingScene washingScene = washing.AddComponent<WashingScene>();
		GameObject soap = Tool("Soap", washing, true);
		washingScene.MainSoap = soap.GetComponent<UICursor>();
		SoapTrigger soapTrigger = soap.AddComponent<SoapTrigger>();
		soapTrigger.Tag = "Spot";
		// A touch command aimed at Spots pairs the soap with each of its 1633 children in turn,
		// for at least one frame each. A full pass therefore advances the game by about 1633 / 60
		// ≈ 27 s.
		soapTrigger.BubblesParent = Spots("Spots", washing, 1633).transform;
		soapTrigger.BadSpots = Enumerable.Range(1, 3).Select(i => Sprite("BadSpot" + i, washing, "bad_spot")).ToArray();
		soapTrigger.PercentageLabel = Label("PercentageLabel", washing);
		// This shower starts with its collider off, so touching with it delivers nothing until a
		// script enables that collider.
		GameObject washingShower = Tool("MainShower", washing, false);
		washingScene.MainShower = washingShower.GetComponent<UICursor>();
		DisbaleSpriteTrigger showerTrigger = washingShower.AddComponent<DisbaleSpriteTrigger>();
		showerTrigger.Tag = "Spot";
		showerTrigger.ThisUI = washing;
		showerTrigger.NextUI = cream;
		showerTrigger.source = washingSound;
		washingScene.ShowerParticles = Make("ShowerParticles", washing).AddComponent<ParticleEmitter>();
		washingScene.ShowerSound = Clip("shower");
		Sprite("Shower", washing, "Shower1");
		Place("ShowerGoBackPosition", washing, 300);
		Place("SoapComeBackPosition", washing, -300);

		CreamScene creamScene = cream.AddComponent<CreamScene>();
		GameObject spoon = Tool("Spoon", cream, true);
		creamScene.Spoon = spoon.GetComponent<UICursor>();
		// The trigger goes on the tip rather than the spoon, because Host sends trigger messages
		// only to scripts on the two objects whose colliders meet. A touch command must therefore
		// name SpoonTip as the tool.
		SpoonTrigger spoonTrigger = Tip("SpoonTip", spoon).AddComponent<SpoonTrigger>();
		spoonTrigger.Tag = "Spot";
		creamScene.Bubbles = Spots("CreamSpots", cream, 2087);
		// The group is deactivated after its children are built. While it is inactive,
		// GetComponentsInChildren skips it, so a touch aimed at CreamSpots meets no colliders.
		creamScene.Bubbles.SetActive(false);
		spoonTrigger.BubblesParent = creamScene.Bubbles.transform;
		spoonTrigger.PercentageLabel = Label("PercentageLabel", cream);
		GameObject creamShower = Tool("MainShower", cream, false);
		creamScene.Shower = creamShower.GetComponent<UICursor>();
		CreamShowerTrigger creamShowerTrigger = creamShower.AddComponent<CreamShowerTrigger>();
		creamShowerTrigger.Tag = "Spot";
		creamShowerTrigger.ThisUI = cream;
		creamShowerTrigger.NextUI = brush;
		Make("WaterFall", creamShower).AddComponent<ParticleEmitter>();
		Sprite("Shower", cream, "Shower1");
		Place("SpoonComeBackPosition", cream, -300);
		Place("ShowerGoBackPosition", cream, 300);

		GameObject brushTool = Tool("BrushTool", brush, true);
		// Unlike the spoon, this script sits on the tool itself, so BrushTool is the collider to
		// touch with.
		WhiteFace whiteFace = brushTool.AddComponent<WhiteFace>();
		whiteFace.Burshi = brushTool.GetComponent<UICursor>();
		whiteFace.BlackFace = Off(Make("BlackFace", brush).AddComponent<TweenAlpha>());
		whiteFace.ThisUI = brush;
		whiteFace.NextUI = spray;
		whiteFace.Source = brushTool.AddComponent<AudioSource>();
		whiteFace.Source.clip = Clip("brush");
		// This Face is tagged CreamDetector, and the spray screen's Face is tagged Face. The two
		// share a name, so a lookup by name depends on which screen is active.
		Make("Face", brush, "CreamDetector").AddComponent<BoxCollider>();
		Place("BrushComeBackPos", brush, -300);

		EyeLidsAndPimpleRemover remover = spray.AddComponent<EyeLidsAndPimpleRemover>();
		GameObject sprayTool = Tool("SprayTool", spray, true);
		remover.Spray = sprayTool.GetComponent<UICursor>();
		SparyTrigger sprayTrigger = sprayTool.AddComponent<SparyTrigger>();
		sprayTrigger.Tag = "Face";
		sprayTrigger.Target = Place("SprayBack", spray, -300);
		remover.WhiteSmoke = Make("WhiteSmoke", spray).AddComponent<ParticleEmitter>();
		Make("Face", spray, "Face").AddComponent<BoxCollider>();
		GameObject pimpleRemover = Tool("PimpleRemover", spray, false);
		remover.PimpleRemover = pimpleRemover.GetComponent<UICursor>();
		PimpleRemoverTrigger pimpleTrigger = Tip("PimpleTip", pimpleRemover).AddComponent<PimpleRemoverTrigger>();
		pimpleTrigger.Tag = "Pimple";
		pimpleTrigger.Parent = pimpleRemover;
		pimpleTrigger.Target = Place("PimpleRemoverBack", spray, -300);
		GameObject pimples = Make("Pimples", spray);
		// Seven pimples are built, each with a collider and a disabled fade tween, tagged to match
		// the pimple trigger's Tag.
		for (int i = 0; i < 7; i++)
		{
			GameObject pimple = Make("Pimple", pimples, "Pimple");
			pimple.AddComponent<BoxCollider>();
			Off(pimple.AddComponent<TweenAlpha>());
		}
		GameObject eyeLidsRemover = Tool("EyeLidsRemover", spray, false);
		remover.EyeLidRemover = eyeLidsRemover.GetComponent<UICursor>();
		EyeLidsTrigger eyeLidsTrigger = Tip("EyeLidsTip", eyeLidsRemover).AddComponent<EyeLidsTrigger>();
		eyeLidsTrigger.Tag = "EyeLid";
		eyeLidsTrigger.ThisUI = spray;
		eyeLidsTrigger.NextUI = makeup;
		eyeLidsTrigger.Target = Place("EyeLidsRemoverBack", spray, 300);
		GameObject eyeLids = Make("EyeLids", spray);
		// Eight eyelids are built with colliders only, each tagged EyeLid to match the trigger's
		// Tag.
		for (int i = 0; i < 8; i++)
			Make("EyeLid", eyeLids, "EyeLid").AddComponent<BoxCollider>();
		Label("InformationLabel", spray);

		makeup.AddComponent<AudioSource>();
		Makeup makeupScript = makeup.AddComponent<Makeup>();
		makeupScript.LipsGrid = Make("LipsGrid", makeup);
		makeupScript.EyeLensGrid = Make("EyeLensGrid", makeup);
		makeupScript.EyeBrowGrid = Make("EyeBrowGrid", makeup);
		makeupScript.EyeLinearGrid = Make("EyeLinerGrid", makeup);
		makeupScript.FacePowderGrid = Make("FacePowderGrid", makeup);
		makeupScript.ThisUI = makeup;
		makeupScript.NextUI = final;
		// Names supplies lens_1 to lens_11, so index 0 holds lens_12 and index i holds lens_i for
		// i from 1 to 11, twelve entries in all.
		makeupScript.LensName = new[] { "lens_12" }.Concat(Names("lens_", 11)).ToArray();
		makeupScript.BrowNames = Names("brow_", 16);
		makeupScript.LipsName = Names("lips_", 11);
		makeupScript.LinerNames = Names("eyeliner_", 8);
		makeupScript.ClosedEyeLinerName = Names("eyeliner_closed_", 8);
		makeupScript.FacePowderNames = Names("powder_", 10);
		makeupScript.EyeLensSprite = Sprite("EyeLens", makeup, HelperClass.EyeLensName);
		makeupScript.EyeBrowSprite = Sprite("EyeBrow", makeup, HelperClass.EyeBrowName);
		makeupScript.LipsSprite = Sprite("Lips", makeup, HelperClass.LipsName);
		makeupScript.EyeLinerSprite = Sprite("EyeLiner", makeup, HelperClass.EyeLinerOpen);
		makeupScript.CLosedEyeLiner = Sprite("ClosedEyeLiner", makeup, HelperClass.EyeLinerClose);
		// A null sprite name here and on the final screen leaves the sprite blank until a script
		// assigns one.
		makeupScript.FacePowderSprite = Sprite("FacePowder", makeup, null);
		makeupScript.NextButton = Off(Sprite("MakeupNext", makeup, "next"));
		makeupScript.FashionDoll = Clip("fashion_doll");

		final.AddComponent<AudioSource>();
		FinalMakeUpScene finalScene = final.AddComponent<FinalMakeUpScene>();
		final.AddComponent<EyesOpeningClosing>();
		finalScene.EyeLens = Sprite("FinalEyeLens", final, null);
		finalScene.EyeBrow = Sprite("FinalEyeBrow", final, null);
		finalScene.Lips = Sprite("FinalLips", final, null);
		finalScene.OpenEyeLiner = Sprite("FinalEyeLiner", final, null);
		finalScene.ClosedEyeLiner = Sprite("FinalClosedEyeLiner", final, null);
		finalScene.FacePowder = Sprite("FinalFacePowder", final, null);
		finalScene.clips = new[] { "cool_1", "cool_2", "cool_3" }.Select(Clip).ToArray();
		finalScene.Dress = Clip("dress");
		finalScene.DressGrid = Make("DressGrid", final);
		DressFunctions dresses = finalScene.DressGrid.AddComponent<DressFunctions>();
		// Reflection needs public instance fields Dress1 to Dress9. GetField returns null for a
		// missing name and SetValue then throws, so renaming one of those fields stops this level
		// from loading.
		for (int i = 1; i <= 9; i++)
			typeof(DressFunctions).GetField("Dress" + i).SetValue(dresses, Off(Sprite("Dress" + i, final, "dress_" + i)));
		finalScene.HairGrid = Make("HairGrid", final);
		HairFunctions hair = finalScene.HairGrid.AddComponent<HairFunctions>();
		// The same rule holds for Hair1 to Hair13.
		for (int i = 1; i <= 13; i++)
			typeof(HairFunctions).GetField("Hair" + i).SetValue(hair, Off(Sprite("Hair" + i, final, "hair_" + i)));
		finalScene.NecklaceGrid = Make("NecklaceGrid", final);
		NecklaceFunctions necklaces = finalScene.NecklaceGrid.AddComponent<NecklaceFunctions>();
		necklaces.NecklaceSprite = Sprite("Necklace", final, null);
		necklaces.NecklaceNames = Names("necklace_", 13);
		finalScene.EarGrid = Make("EarGrid", final);
		EarRingsFunctions earRings = finalScene.EarGrid.AddComponent<EarRingsFunctions>();
		earRings.EarRingsSprite = Sprite("EarRings", final, null);
		earRings.EarRingsNames = Names("earrings_", 11);
		finalScene.BraceletGrid = Make("BraceletGrid", final);
		BraceletFunctions bracelets = finalScene.BraceletGrid.AddComponent<BraceletFunctions>();
		bracelets.BraceletSprite = Sprite("Bracelet", final, null);
		bracelets.BraceletNames = Names("bracelet_", 9);
		finalScene.CrownGrid = Make("CrownGrid", final);
		CrownsFunctions crowns = finalScene.CrownGrid.AddComponent<CrownsFunctions>();
		crowns.CrownSprite = Sprite("Crown", final, null);
		crowns.CrownNames = Names("crown_", 11);
		finalScene.ButtonsParent = Make("ButtonsParent", final);
		Sprite("CameraButton", finalScene.ButtonsParent, "camera").gameObject.AddComponent<AudioSource>().clip = Clip("camera_click");
		Off(Sprite("BackgroundFlash", final, "flash"));
		Sprite("BackgroundMain", final, "background");
		Off(Sprite("HomeButton", final, "home"));

		// This must come last: SetActive(true) sends OnEnable to each enabled script on the menu
		// and its active children, so every field above has to be set already. Their Start calls
		// follow on the first frame the host runs.
		menu.SetActive(true);
	}

	static void Level1()
	{
		// The name is what Texture2D.ToString prints first, so a show command on Temp lists this
		// texture as Canvas 8x8 followed by its colour counts.
		Make("Temp").AddComponent<Temp>().d = new Texture2D(8, 8) { name = "Canvas" };
	}

	/// <summary>A screen's root, inactive until the screen before it shows it.</summary>
	static GameObject Screen(string name)
	{
		GameObject root = Make(name);
		// The root is deactivated while it has no scripts, so nothing receives OnEnable now. Later
		// AddComponent calls on it and its children also see it inactive and skip OnEnable.
		root.SetActive(false);
		return root;
	}

	/// <summary>Parented before any component is added, so OnEnable waits for its screen.</summary>
	static GameObject Make(string name, GameObject parent = null, string tag = "Untagged")
	{
		// The constructor adds the object to Host.Objects, where it stays until the next level
		// load clears that list.
		GameObject o = new GameObject(name);
		o.tag = tag;
		if (parent != null)
			o.transform.parent = parent.transform;
		return o;
	}

	/// <summary>
	/// Off only clears the flag. None of the types passed here is a MonoBehaviour, so the host
	/// never calls into them, and the flag matters only to scripts that read it or to a tween's
	/// PlayForward or PlayReverse, which sets it again.
	/// </summary>
	static T Off<T>(T behaviour) where T : Behaviour
	{
		behaviour.enabled = false;
		return behaviour;
	}

	static UISprite Sprite(string name, GameObject parent, string spriteName)
	{
		UISprite sprite = Make(name, parent).AddComponent<UISprite>();
		sprite.spriteName = spriteName;
		return sprite;
	}

	static UILabel Label(string name, GameObject parent)
	{
		return Make(name, parent).AddComponent<UILabel>();
	}

	static AudioClip Clip(string name)
	{
		// Only the name is set, and a clip prints as that name in a show command.
		return new AudioClip { name = name };
	}

	static string[] Names(string prefix, int count)
	{
		// Numbers run from 1 to count: Names("brow_", 16) gives brow_1 to brow_16, and a count of
		// 0 gives an empty array.
		return Enumerable.Range(1, count).Select(i => prefix + i).ToArray();
	}

	static Transform Place(string name, GameObject parent, float x)
	{
		Transform place = Make(name, parent).transform;
		// Only x is set, to 300 or -300 at the call sites, and y and z stay 0.
		place.position = new Vector3(x, 0, 0);
		return place;
	}

	/// <summary>A tool that a drag moves: its cursor is off until the drag starts.</summary>
	static GameObject Tool(string name, GameObject parent, bool colliderOn)
	{
		GameObject tool = Make(name, parent);
		Off(tool.AddComponent<UICursor>());
		// With colliderOn false the tool receives no trigger messages, because Host drops every
		// contact that has a disabled collider.
		tool.AddComponent<BoxCollider>().enabled = colliderOn;
		return tool;
	}

	/// <summary>The working end of a tool, with a collider and a sound of its own.</summary>
	static GameObject Tip(string name, GameObject tool)
	{
		GameObject tip = Make(name, tool);
		tip.AddComponent<BoxCollider>();
		tip.AddComponent<AudioSource>();
		return tip;
	}

	/// <summary>Face spots: a tagged collider and a hidden sprite each.</summary>
	static GameObject Spots(string name, GameObject parent, int count)
	{
		GameObject spots = Make(name, parent);
		for (int i = 0; i < count; i++)
		{
			// Each spot is tagged Spot, the Tag given to the soap, spoon and shower triggers.
			GameObject spot = Make("Spot", spots, "Spot");
			spot.AddComponent<BoxCollider>();
			Off(spot.AddComponent<UISprite>());
		}
		return spots;
	}

	static GameObject Tweened(string name, GameObject parent)
	{
		GameObject o = Make(name, parent);
		// These tweens stay enabled, unlike the ones passed through Off.
		o.AddComponent<TweenScale>();
		o.AddComponent<TweenRotation>();
		o.AddComponent<TweenAlpha>();
		return o;
	}
}
