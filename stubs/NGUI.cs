// Replacement for the NGUI widgets that the game's scripts call (global namespace, as NGUI has it), written
// from those callers. Nothing is drawn: a label is its text and a sprite is its name.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = string.Empty;
}

public class UISprite : MonoBehaviour
{
	public string spriteName = string.Empty;
	public Color color = new Color(1f, 1f, 1f, 1f);
	public float alpha = 1f;
}

public class UISlider : MonoBehaviour
{
	public float value;
}

// A tween's play state: the direction it plays in and how far it has gone (0 at the start, 1 at the end).
public class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public Style style = Style.Once;
	public bool bForward = true;
	public float tweenFactor;

	public void PlayForward()
	{
		bForward = true;
		enabled = true;
	}

	public void PlayReverse()
	{
		bForward = false;
		enabled = true;
	}

	public void ResetToBeginning()
	{
		tweenFactor = bForward ? 0f : 1f;
	}
}

public class TweenColor : UITweener
{
	public Color from = new Color(1f, 1f, 1f, 1f);
	public Color to = new Color(1f, 1f, 1f, 1f);
}

public class TweenAlpha : UITweener
{
}

// Types a label's text out; Finish shows it whole at once.
public class TypewriterEffect : MonoBehaviour
{
	public bool isActive;

	public void ResetToBeginning()
	{
		isActive = true;
	}

	public void Finish()
	{
		isActive = false;
	}
}

public static class NGUITools
{
	// Both ends included.
	public static int RandomRange(int min, int max)
	{
		return min >= max ? min : UnityEngine.Random.Range(min, max + 1);
	}
}
