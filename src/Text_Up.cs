/*
 * Spawns floating text popups on a UI canvas. Each call clones the MainText template under
 * GameCanvas, places it, writes the text, and then lets AlphaScript fades and iTween moves animate
 * it. Awake stores the instance in the static myScript so other code can call it without a
 * reference. Clone holds only the most recently spawned popup, so a second call replaces the
 * reference to the first.
 */
using UnityEngine;

public class Text_Up : MonoBehaviour 
{
	public static Text_Up myScript;

	public GameObject GameCanvas;
	public GameObject MainText;
	public GameObject MainText2;
	[HideInInspector]public GameObject Clone;
	[HideInInspector]public GameObject Clone2;

	void Awake()
	{
		myScript = this;
	}

	void Start () 
	{

	}

	void OnEnable () 
	{

	}

	// Update is called once per frame
	void Update () 
	{

	}

	public void TextUpCloneNew(UnityEngine.UI.Text Text_Source, int Number_ToShow, Vector3 Pos)
	{
		if (Text_Source != null)
		{
			// The whole spawn is skipped when Text_Source is null. The screen-point spawn position
			// is replaced a few lines below by the anchoredPosition computed from the viewport
			// point.
			Clone = Instantiate(MainText,Camera.main.WorldToScreenPoint(Pos), Quaternion.identity);
			Clone.transform.parent = GameCanvas.transform;
			Clone.gameObject.SetActive(true);

			Vector2 ViewportPosition = Camera.main.WorldToViewportPoint(Pos);
			// Maps the viewport point (0..1 on each axis) to offsets from the canvas centre. For
			// example, viewport (0.75, 0.5) on a 1920x1080 canvas gives (0.75*1920-960,
			// 0.5*1080-540) = (480, 0).
			Vector2 proportionalPosition = new Vector2(ViewportPosition.x * GameCanvas.GetComponent<RectTransform>().sizeDelta.x - GameCanvas.GetComponent<RectTransform>().sizeDelta.x * 0.5f, ViewportPosition.y * GameCanvas.GetComponent<RectTransform>().sizeDelta.y - GameCanvas.GetComponent<RectTransform>().sizeDelta.y * 0.5f);

			Clone.GetComponent<RectTransform>().anchoredPosition = proportionalPosition;
			// Assigning transform.parent keeps the world scale, so local scale is reset to one
			// after reparenting. Without this the popup would inherit the inverse of the canvas
			// scale.
			Clone.gameObject.transform.localScale = Vector3.one;
			Clone.GetComponent<UnityEngine.UI.Text>().text = ""+Number_ToShow;
			print("Pos"+ Camera.main.WorldToViewportPoint(Pos));

			// A zero-time move snaps local z to 0 immediately, putting the clone on the canvas
			// plane.
			iTween.MoveTo(Clone.gameObject, iTween.Hash("z",0,"time", 0,"islocal", true ,"delay", 0,"easetype", iTween.EaseType.easeInQuad));

			AlphaScript.AlphFade(Clone.gameObject, 1f, 0.5f, 0f, iTween.EaseType.easeInQuad, true);
			AlphaScript.AlphFade(Clone.gameObject, 0f, 0.5f, 0.5f, iTween.EaseType.easeInQuad, true);
			// The target y is read after anchoredPosition has been set, so the popup climbs 100
			// local units above its placed spot over one second.
			iTween.MoveTo(Clone.gameObject, iTween.Hash("y",Clone.transform.localPosition.y+100,"time", 1,"islocal", true ,"delay", 0.01,"easetype", iTween.EaseType.easeInQuad));
		}
	}

	/// <summary>
	/// Spawns a popup at local x = PosX on the canvas midline and sends it up and left to x
	/// -250 over one second.
	/// </summary>
	public void TextUpCloneLeft(string String_ToShow, float PosX)
	{
		Clone = Instantiate(MainText, Vector3.zero, Quaternion.identity);
		Clone.transform.parent = GameCanvas.transform;
		Clone.gameObject.SetActive(true);
		// Reset after reparenting for the same reason as in TextUpCloneNew: assigning the parent
		// keeps world scale.
		Clone.gameObject.transform.localScale = Vector3.one;
		Clone.gameObject.transform.localPosition = new Vector3(PosX, 0f, 0f);
		Clone.GetComponent<UnityEngine.UI.Text>().text = ""+String_ToShow;
		AlphaScript.AlphFade(Clone.gameObject, 1f, 0.5f, 0f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(Clone.gameObject, 0f, 0.5f, 0.5f, iTween.EaseType.easeInQuad, true);
		// x is an absolute target of -250, while y is relative to the current value; starting from
		// 0, the popup ends at y 250.
		iTween.MoveTo(Clone.gameObject, iTween.Hash("x",-250,"y",Clone.transform.localPosition.y+250,"time", 1,"islocal", true ,"delay", 0.01,"easetype", iTween.EaseType.linear));
	}
}
