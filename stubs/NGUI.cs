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

// A tween's play state: the direction it plays in.
public class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	public Style style = Style.Once;
	public bool bForward = true;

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

public class TypewriterEffect : MonoBehaviour
{
	public void ResetToBeginning()
	{
	}

	public void Finish()
	{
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
