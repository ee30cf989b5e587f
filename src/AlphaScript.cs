using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades the alpha of a UI object's Graphic, and its children's, the way ValueTomy does its fills:
/// the static helper adds this component to the target, iTween sends it the values, and it removes
/// itself when its fade ends.
/// </summary>
public class AlphaScript : MonoBehaviour
{
	float alpha;
	float time;
	iTween.EaseType ease;
	bool withChildren;

	public static void AlphFade(GameObject target, float alpha, float time, float delay, iTween.EaseType ease, bool withChildren)
	{
		AlphaScript fade = target.AddComponent<AlphaScript>();
		fade.alpha = alpha;
		fade.time = time;
		fade.ease = ease;
		fade.withChildren = withChildren;
		// The fade starts from the alpha it finds when the delay ends, so it waits here.
		if (delay > 0f)
			fade.Invoke("Fade", delay);
		else
			fade.Fade();
	}

	void Fade()
	{
		Graphic[] graphics = Graphics();
		float from = graphics.Length > 0 ? graphics[0].color.a : alpha;
		iTween.ValueTo(gameObject, iTween.Hash("from", from, "to", alpha, "time", time, "easetype", ease, "onupdate", "AlphaTo", "oncomplete", "AlphaReached", "oncompleteparams", this));
	}

	public void AlphaTo(float value)
	{
		foreach (Graphic graphic in Graphics())
			graphic.color = new Color(graphic.color.r, graphic.color.g, graphic.color.b, value);
	}

	public void AlphaReached(AlphaScript fade)
	{
		// Every fade on the object hears this; the one that ended goes.
		Destroy(fade);
	}

	Graphic[] Graphics()
	{
		return System.Array.FindAll(GetComponentsInChildren<Graphic>(), graphic => withChildren || graphic.gameObject == gameObject);
	}
}
