// Stand-in for the NGUI interface asset: the widgets, the cursor and the tweens, with the members
// that the game's scripts call. Nothing is drawn; a label prints its text when it changes.
using System;
using AnimationOrTween;
using UnityEngine;

public class UISprite : Behaviour
{
	public string spriteName;
	float fill = 1;

	/// <summary>Kept within 0..1.</summary>
	public float fillAmount
	{
		get { return fill; }
		set { fill = Math.Clamp(value, 0f, 1f); }
	}
}

public class UILabel : Behaviour
{
	string shown;

	public string text
	{
		get { return shown; }
		set
		{
			if (shown != value)
				Console.WriteLine(gameObject.name + ": " + value);
			shown = value;
		}
	}
}

public class UIPanel : Behaviour
{
	float value = 1;

	/// <summary>Kept within 0..1.</summary>
	public float alpha
	{
		get { return value; }
		set { this.value = Math.Clamp(value, 0f, 1f); }
	}
}

public class UITexture : Behaviour
{
}

/// <summary>Enabled while its tool is dragged.</summary>
public class UICursor : Behaviour
{
}

public class UITweener : Behaviour
{
	public float duration = 1;

	public Direction direction { get; private set; }

	public void PlayForward()
	{
		direction = Direction.Forward;
		enabled = true;
	}

	public void PlayReverse()
	{
		direction = Direction.Reverse;
		enabled = true;
	}
}

public class TweenAlpha : UITweener
{
}

public class TweenScale : UITweener
{
}

public class TweenRotation : UITweener
{
}
