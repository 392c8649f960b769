/*
 * Covers the rules and error paths behind the jobs: category counting for Next, triggers ignoring
 * colliders they do not expect, out-of-range selection indexes, single loading on repeated calls,
 * and the ad fallback. Each test starts from a fresh level 0 through the Game constructor.
 */
using System.Linq;
using AnimationOrTween;
using UnityEngine;
using Xunit;

/// <summary>The rules and error paths that the jobs rest on.</summary>
public class RuleTests : Game
{
	[Fact]
	public void OneCategoryOpenedFiveTimesDoesNotRevealNext()
	{
		ToMakeup();
		for (int i = 0; i < 5; i++)
			Tap("Makeup", "LipsFunction");
		// Three seconds is past the 2.1 s the full run needs, so Next stays hidden because one
		// category opened five times does not count as five.
		Wait(3);
		Assert.False(Get<UISprite>("MakeupNext").enabled);
	}

	[Fact]
	public void WrongTagCountsOnNoTrigger()
	{
		foreach (string screen in new[] { "Washing", "Cream", "Brush", "Spray" })
			Find(screen).SetActive(true);
		Host.Frame();
		GameObject stranger = new GameObject("Stranger");
		Collider strangerCollider = stranger.AddComponent<BoxCollider>();
		MonoBehaviour[] triggers = { Object.FindObjectOfType<SoapTrigger>(), Object.FindObjectOfType<DisbaleSpriteTrigger>(), Object.FindObjectOfType<SpoonTrigger>(),
			Object.FindObjectOfType<CreamShowerTrigger>(), Object.FindObjectOfType<WhiteFace>(), Object.FindObjectOfType<PimpleRemoverTrigger>(),
			Object.FindObjectOfType<EyeLidsTrigger>(), Object.FindObjectOfType<SparyTrigger>() };
		foreach (MonoBehaviour trigger in triggers)
		{
			Collider tool = trigger.GetComponent<Collider>();
			tool.enabled = true;
			// 2.5 s is longer than the 2.1 s the spray needs, yet neither collider may be disabled
			// by an untagged object.
			Host.Touch(tool, strangerCollider, 2.5f);
			Assert.True(strangerCollider.enabled, trigger.GetType().Name);
			Assert.True(tool.enabled, trigger.GetType().Name);
		}
		// Toggle means the BlackFace tween was never started, and no "%" text was written.
		Assert.Equal(Direction.Toggle, Get<TweenAlpha>("BlackFace").direction);
		Assert.Equal(0, Count("%"));
	}

	[Fact]
	public void OutOfRangeIndexHidesEveryHighlightAndTick()
	{
		Tap("Selection", "FirstGirl");
		Tap("Selection", "GirlPress1");
		// Indexes 4 and -1 fall outside 0–3, and both calls leave every highlight and tick off.
		Tap("Selection", "ArrySelect", 4);
		Tap("Selection", "func", -1);
		Assert.All(Enumerable.Range(1, 4), i => Assert.False(Get<UISprite>("Highlight" + i).enabled));
		Assert.All(Enumerable.Range(1, 4), i => Assert.False(Get<UISprite>("Tick" + i).enabled));
	}

	[Fact]
	public void Lens12TakesTheLensNameAtIndexZero()
	{
		Tap("Makeup", "Lens12");
		Assert.Equal("lens_12", HelperClass.EyeLensName);
		Assert.Equal("lens_12", Get<UISprite>("EyeLens").spriteName);
	}

	[Fact]
	public void SecondGoBackOrEyeLidContactDoesNotLoadTwice()
	{
		ToBrush();
		Wait(3);
		UISprite fill = Get<UISprite>("LoadingFill");
		Tap("BrushTool", "GoBackFunc");
		Wait(1);
		Tap("BrushTool", "GoBackFunc");
		Wait(2.1f);
		// A second GoBack one second after the first still leaves the fill above half 3.1 s later.
		Assert.True(fill.fillAmount > 0.5f);
		Wait(3);
		Tap("Spray", "EyeLidsRemover");
		Touch("EyeLidsTip", "EyeLids");
		Wait(0.2f);
		// Re-enabling the eye lid collider allows a second contact, and the fill must still read
		// above 0.1.
		Get<Collider>("EyeLid").enabled = true;
		Touch("EyeLidsTip", "EyeLids");
		Assert.True(fill.fillAmount > 0.1f);
	}

	[Fact]
	public void UnityAdsShowWhenChartboostHasNothingCached()
	{
		Host.Frame();
		Get<UnityCall>("MainMenu").adBool = true;
		Host.Frame();
		// Count matches substrings, so exactly one line of each kind has been written once the
		// flag is set.
		Assert.Equal(1, Count("Chartboost"));
		Assert.Equal(1, Count("Unity Ads"));
	}
}
