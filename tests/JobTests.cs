/*
 * Checks each screen of the game in play order, one test per step, starting from a freshly loaded
 * level 0 and reusing the To… helpers to reach later screens. Each test pins down timings, sprite
 * names, active screens and tween directions, and the ad and link checks read the captured console
 * text. The last test loads level 1 instead and paints with the mouse.
 */
using System.Linq;
using AnimationOrTween;
using UnityEngine;
using Xunit;

/// <summary>One test a job of the game, in play order.</summary>
public class JobTests : Game
{
	[Fact]
	public void MainMenuBlinks()
	{
		UISprite eyes = Get<UISprite>("EyesClose");
		// The 300-frame bound keeps the test from hanging if the closed-eyes sprite never shows;
		// the assert after it then fails.
		for (int frame = 0; frame < 300 && !eyes.enabled; frame++)
			Host.Frame();
		Assert.True(eyes.enabled);
		// Together these checks put the end of the closed phase between 0.25 and 0.35 seconds
		// after it starts.
		Wait(0.25f);
		Assert.True(eyes.enabled);
		Wait(0.1f);
		Assert.False(eyes.enabled);
	}

	[Fact]
	public void PlayShowsSelectionAndLinksOpen()
	{
		Tap("MainMenu", "Play");
		// The screen swap must land between 0.25 and 0.35 seconds after Play, so both the early
		// and the late state are asserted.
		Wait(0.25f);
		Assert.False(Find("Selection").activeSelf);
		Wait(0.1f);
		Assert.False(Find("MainMenu").activeSelf);
		Assert.True(Find("Selection").activeSelf);
		Tap("MainMenu", "More");
		Tap("MainMenu", "Rate");
		Tap("MainMenu", "Privacy");
		// Link taps are checked only through the text they write to the captured console.
		Assert.Contains("Open URL: https://play.google.com/store/apps/developer?id=SampleStudio", output.ToString());
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.example.dressup", output.ToString());
		Assert.Contains("Open URL: http://privacy.example/", output.ToString());
	}

	[Fact]
	public void GirlSelectionLeadsToWashing()
	{
		Tap("MainMenu", "Play");
		Wait(1.5f);
		Assert.Equal("greeting", Get<AudioSource>("Selection").clip.name);
		Tap("Selection", "ThirdGirl");
		// Selection is zero-based: ThirdGirl lights only Highlight3 and stores 2.
		Assert.Equal(new[] { false, false, true, false }, Enumerable.Range(1, 4).Select(i => Get<UISprite>("Highlight" + i).enabled));
		Assert.Equal("girl_3", Get<AudioSource>("Selection").clip.name);
		Assert.True(Get<UISprite>("Next").enabled);
		Assert.Equal(2, Sampleclas.DollSeletion);
		Tap("Selection", "next");
		// Washing must appear between 0.9 and 1.0 seconds after next, while the Selection panel is
		// still mid-fade.
		Wait(0.9f);
		Assert.False(Find("Washing").activeSelf);
		Wait(0.1f);
		Assert.True(Find("Washing").activeSelf);
		Assert.InRange(Get<UIPanel>("Selection").alpha, 0.4f, 0.6f);
		Assert.False(Get<UISprite>("Next").enabled);
	}

	[Fact]
	public void SelectionTicksOneGirl()
	{
		Tap("Selection", "GirlPress4");
		// A later press clears the earlier tick, so only Tick2 stays on.
		Tap("Selection", "GirlPress2");
		Assert.Equal(new[] { false, true, false, false }, Enumerable.Range(1, 4).Select(i => Get<UISprite>("Tick" + i).enabled));
	}

	[Fact]
	public void LoadingBarFillsFadesAndResetsOnce()
	{
		UISprite fill = Get<UISprite>("LoadingFill");
		Tap("LoadingBar", "LoadingEffect", 0.01f);
		Wait(0.5f);
		// At 0.5 s the bar is fading in, and by 1.6 s it is fading out.
		Assert.Equal(Direction.Forward, Get<TweenAlpha>("LoadingBar").direction);
		Wait(1.1f);
		Assert.Equal(Direction.Reverse, Get<TweenAlpha>("LoadingBar").direction);
		Wait(0.2f);
		Assert.Equal(1, fill.fillAmount);
		Wait(0.8f);
		// The fill is full at 1.8 s and back to 0 by 2.6 s; still 0 at 4.6 s shows the bar does
		// not start again.
		Assert.Equal(0, fill.fillAmount);
		Wait(2);
		Assert.Equal(0, fill.fillAmount);
	}

	[Fact]
	public void WashingSoapsThenShowersToCream()
	{
		ToWashing();
		Tap("Washing", "SoapOnDrag");
		Touch("Soap", "Spots");
		// Soaping every spot shows 100% and enables the shower collider at once; the hint text
		// follows 1.1 s later.
		Assert.Equal("100%", Get<UILabel>("PercentageLabel").text);
		Assert.True(Get<Collider>("MainShower").enabled);
		Wait(1.1f);
		Assert.Equal("Use Shower To Wash her Face", Get<UILabel>("PercentageLabel").text);
		Tap("Washing", "ShowerOnDrag");
		Assert.Equal("Shower2", Get<UISprite>("Shower").spriteName);
		AudioSource sound = Get<AudioSource>("Washing");
		Assert.True(sound.isPlaying && sound.loop);
		Touch("MainShower", "Spots");
		// Shower contact stops the looping sound and hides every spot; 2.5 s later the screen is
		// Cream.
		Assert.False(sound.isPlaying);
		Assert.All(Find("Spots").transform.GetComponentsInChildren<UISprite>(), s => Assert.False(s.enabled));
		Wait(2.5f);
		Assert.False(Find("Washing").activeSelf);
		Assert.True(Find("Cream").activeSelf);
	}

	[Fact]
	public void CreamSpoonsThenShowersToBrush()
	{
		ToCream();
		Assert.True(Find("CreamSpots").activeSelf);
		Tap("Cream", "SpoonOnDrag");
		Touch("SpoonTip", "CreamSpots");
		// Unlike soap, the spoon turns the cream sprites on.
		Assert.All(Find("CreamSpots").transform.GetComponentsInChildren<UISprite>(), s => Assert.True(s.enabled));
		Assert.Equal("100%", Get<UILabel>("PercentageLabel").text);
		Wait(2.1f);
		Assert.Equal("Use Shower To Wash her Face", Get<UILabel>("PercentageLabel").text);
		Tap("Cream", "ShowerOnDrag");
		// The water emits only between the drag and the contact.
		Assert.True(Get<ParticleEmitter>("WaterFall").emit);
		Touch("MainShower", "CreamSpots");
		Assert.False(Get<ParticleEmitter>("WaterFall").emit);
		Wait(2.6f);
		Assert.True(Find("Brush").activeSelf);
		Assert.False(Find("Cream").activeSelf);
	}

	[Fact]
	public void BrushDarkensFaceThenGoesToSpray()
	{
		ToBrush();
		Tap("BrushTool", "OnBurshiDrag");
		Touch("BrushTool", "Face");
		Assert.Equal(Direction.Forward, Get<TweenAlpha>("BlackFace").direction);
		Assert.True(Get<AudioSource>("BrushTool").isPlaying);
		Tap("BrushTool", "GoBackFunc");
		Wait(2.6f);
		Assert.True(Find("Spray").activeSelf);
	}

	[Fact]
	public void SprayPimplesAndEyeLidsLeadToMakeup()
	{
		ToSpray();
		Tap("Spray", "SprayOnDrag");
		Assert.True(Get<ParticleEmitter>("WhiteSmoke").emit);
		// Spray contact accumulates: 1.9 s is not enough, and 0.2 s more (2.1 s in all) enables
		// the pimple remover and stops the smoke.
		Touch("SprayTool", "Face", 1.9f);
		Assert.False(Get<Collider>("PimpleRemover").enabled);
		Touch("SprayTool", "Face", 0.2f);
		Assert.True(Get<Collider>("PimpleRemover").enabled);
		Assert.False(Get<ParticleEmitter>("WhiteSmoke").emit);
		Assert.Equal("Remove Pimples By Pimple Remover", Get<UILabel>("InformationLabel").text);
		Tap("Spray", "PimpleRemoverOnDrag");
		Collider[] pimples = Find("Pimples").transform.GetComponentsInChildren<Collider>();
		// The first six pimples leave the remover enabled and the seventh disables it, so this
		// needs at least seven pimple colliders.
		foreach (Collider pimple in pimples.Take(6))
			Host.Touch(Get<Collider>("PimpleTip"), pimple, 0);
		Assert.True(Get<Collider>("PimpleRemover").enabled);
		Host.Touch(Get<Collider>("PimpleTip"), pimples[6], 0);
		Assert.False(Get<Collider>("PimpleRemover").enabled);
		Assert.All(Find("Pimples").transform.GetComponentsInChildren<TweenAlpha>(), t => Assert.Equal(Direction.Forward, t.direction));
		Wait(2.1f);
		Assert.True(Get<Collider>("EyeLidsRemover").enabled);
		Assert.Equal("Remove Eye Lids by Eye Lid's Remover", Get<UILabel>("InformationLabel").text);
		Touch("EyeLidsTip", "EyeLids");
		// Makeup shows up within 0.5 s of the eye lid contact, not at once.
		Assert.False(Find("Makeup").activeSelf);
		Wait(0.5f);
		Assert.True(Find("Makeup").activeSelf);
		Assert.False(Find("Spray").activeSelf);
	}

	[Fact]
	public void MakeupPicksAndNextAfterAllFiveCategories()
	{
		ToMakeup();
		string[] categories = { "EyeLensFunction", "EyeBrowFunction", "LipsFunction", "EyeLinerFunction", "FacePowderFunction" };
		foreach (string category in categories)
			Tap("Makeup", category);
		// Only the grid of the last opened category stays visible.
		Assert.True(Find("FacePowderGrid").activeSelf);
		Assert.False(Find("LipsGrid").activeSelf);
		Tap("Makeup", "Lens3");
		Tap("Makeup", "Brow2");
		Tap("Makeup", "Lips11");
		Tap("Makeup", "EyeLiner8");
		Tap("Makeup", "FacePowder10");
		// One eyeliner pick sets both the open and the closed name, so five picks give six names.
		Assert.Equal(new[] { "lens_3", "brow_2", "lips_11", "eyeliner_8", "eyeliner_closed_8", "powder_10" },
			new[] { HelperClass.EyeLensName, HelperClass.EyeBrowName, HelperClass.LipsName, HelperClass.EyeLinerOpen, HelperClass.EyeLinerClose, HelperClass.FacePowderName });
		Assert.Equal(new[] { "lens_3", "brow_2", "lips_11", "eyeliner_8", "eyeliner_closed_8", "powder_10" },
			new[] { "EyeLens", "EyeBrow", "Lips", "EyeLiner", "ClosedEyeLiner", "FacePowder" }.Select(n => Get<UISprite>(n).spriteName));
		Wait(1.9f);
		// Next appears between 1.9 and 2.1 s after all five categories were opened.
		Assert.False(Get<UISprite>("MakeupNext").enabled);
		Wait(0.2f);
		Assert.True(Get<UISprite>("MakeupNext").enabled);
	}

	[Fact]
	public void FinalShowsPicksAndDressesUp()
	{
		ToMakeup();
		Tap("Makeup", "Brow16");
		Tap("Makeup", "EyeLiner2");
		Tap("Makeup", "NextButtonFunction");
		Assert.Equal("brow_16", Get<UISprite>("FinalEyeBrow").spriteName);
		Assert.Equal("eyeliner_2", Get<UISprite>("FinalEyeLiner").spriteName);
		Assert.Equal("eyeliner_closed_2", Get<UISprite>("FinalClosedEyeLiner").spriteName);
		Tap("Final", "HairGridButton");
		string[] grids = { "DressGrid", "HairGrid", "NecklaceGrid", "EarGrid", "BraceletGrid", "CrownGrid" };
		// HairGridButton shows HairGrid and hides the other five grids.
		Assert.Equal(new[] { false, true, false, false, false, false }, grids.Select(g => Find(g).activeSelf));
		Tap("Final", "DressGridButton");
		Assert.Equal("dress", Get<AudioSource>("Final").clip.name);
		Tap("DressGrid", "Dress4Function");
		Tap("HairGrid", "Hair12Function");
		Tap("HairGrid", "Hair13Function");
		Tap("NecklaceGrid", "Necklace13");
		Tap("EarGrid", "EarRings11");
		Tap("BraceletGrid", "Bracelet9");
		Tap("CrownGrid", "Crown1");
		Assert.Equal(new[] { 4 }, Enumerable.Range(1, 9).Where(i => Get<UISprite>("Dress" + i).enabled));
		// Hair12 then Hair13 leaves only Hair13 on, so each category keeps just its last pick.
		Assert.Equal(new[] { 13 }, Enumerable.Range(1, 13).Where(i => Get<UISprite>("Hair" + i).enabled));
		Assert.Equal(new[] { "necklace_13", "earrings_11", "bracelet_9", "crown_1" },
			new[] { "Necklace", "EarRings", "Bracelet", "Crown" }.Select(n => Get<UISprite>(n).spriteName));
		Assert.StartsWith("cool_", Get<AudioSource>("Final").clip.name);
	}

	[Fact]
	public void PhotoThenHomeReloadsMenu()
	{
		ToFinal();
		int count = HelperClass.Count;
		Tap("Final", "CameraFlash");
		Assert.True(Get<UISprite>("BackgroundFlash").enabled);
		Assert.False(Get<EyesOpeningClosing>("Final").enabled);
		Wait(0.25f);
		// 0.25 s after the flash the background has changed, the buttons are hidden and one ad
		// line has been written.
		Assert.Equal("bACKGROUND123", Get<UISprite>("BackgroundMain").spriteName);
		Assert.True(Get<UISprite>("HomeButton").enabled);
		Assert.False(Find("ButtonsParent").activeSelf);
		Assert.Equal(1, Count("Unity Ads"));
		Tap("Final", "Home");
		// Home adds exactly one to HelperClass.Count and restores the washing shower sprite to
		// Shower1.
		Assert.Equal(count + 1, HelperClass.Count);
		Assert.True(Find("MainMenu").activeSelf);
		Assert.False(Find("Final").activeSelf);
		Assert.Equal("Shower1", Get<UISprite>("Shower").spriteName);
	}

	[Fact]
	public void StartShowsChartboostAndAdMobOnce()
	{
		Wait(1);
		// One second after the load, each ad line appears exactly once and none of the other kind.
		Assert.Equal(1, Count("Chartboost: interstitial shown"));
		Assert.Equal(1, Count("AdMob: interstitial"));
		Assert.Equal(1, Count("AdMob: banner"));
		Assert.Equal(0, Count("Unity Ads"));
	}

	[Fact]
	public void MenuTweensFlipOnEachCall()
	{
		foreach (var (name, method) in new[] { ("Heart", "tweens"), ("HeartMoving", "RotateHeart"), ("Star", "Tweens") })
		{
			UITweener[] tweens = Find(name).GetComponents<UITweener>();
			// Each call flips every tween on the object, so three calls from the start give
			// Reverse, Forward, Reverse.
			foreach (Direction direction in new[] { Direction.Reverse, Direction.Forward, Direction.Reverse })
			{
				Tap(name, method);
				Assert.All(tweens, t => Assert.Equal(direction, t.direction));
			}
		}
		Assert.InRange(Get<TweenScale>("Star").duration, 1, 2);
	}

	[Fact]
	public void TempPaintsRedThenGreenUnderMouse()
	{
		Application.LoadLevel(1);
		Host.Frame();
		Texture2D texture = Get<Temp>("Temp").d;
		Assert.Equal(Color.red, texture.GetPixel(3, 4));
		// Press, one frame, release: only pixel (3,4) turns green, and (4,3) staying red shows x
		// and y are not swapped.
		Host.Mouse(true, new Vector3(3, 4, 0));
		Host.Frame();
		Host.Mouse(false, new Vector3(3, 4, 0));
		Assert.Equal(Color.green, texture.GetPixel(3, 4));
		Assert.Equal(Color.red, texture.GetPixel(4, 3));
	}
}
