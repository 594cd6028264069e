// Stand-in for the NGUI widgets and tweens that the scripts use. A tween does not animate: it
// keeps which way it last played, PlayForward showing its panel and PlayReverse hiding it.
using UnityEngine;

public class UILabel : Behaviour
{
	public string text = "";
}

public class UISprite : Behaviour
{
	public float fillAmount = 1;
}

public class UITweener : Behaviour
{
	/// <summary>True once PlayForward was the last call (shown), false after PlayReverse.</summary>
	public bool playedForward;

	public void PlayForward ()
	{
		playedForward = true;
	}

	public void PlayReverse ()
	{
		playedForward = false;
	}
}

public class TweenAlpha : UITweener { }

public class TweenPosition : UITweener { }

public class TweenScale : UITweener { }
