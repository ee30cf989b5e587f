/*
 * Reuses one GUIText object as a popup: it jumps to a source text's position, shows a symbol plus
 * a number, then fades out while drifting up. Awake publishes the instance through the static
 * myScript.
 */
using UnityEngine;

public class Text_Up2 : MonoBehaviour 
{
	public static Text_Up2 myScript;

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

	public void TextUp(GUIText Text_Source, int Number_ToShow, string Symble)
	{
		if (Text_Source != null)
		{
			// The source's local x and y become this object's position, with z fixed at 50.
			transform.position = new Vector3(Text_Source.transform.localPosition.x, Text_Source.transform.localPosition.y, 50f);
			// The zero-time fade restores full alpha first, because the same object was faded out
			// by the previous call.
			iTween.FadeTo(this.gameObject, iTween.Hash("alpha",1,"time", 0,"delay", 0,"easetype", iTween.EaseType.easeInQuad));
			// Symble "+" with 5 gives "+5".
			GetComponent<GUIText>().text = Symble+""+(Number_ToShow).ToString();
			iTween.FadeTo(this.gameObject, iTween.Hash("alpha",0,"time", 1,"delay", 0.1,"easetype", iTween.EaseType.easeInQuad));
			iTween.MoveTo(this.gameObject, iTween.Hash("y",transform.localPosition.y+0.055f,"time", 1,"islocal", true ,"delay", 0.01,"easetype", iTween.EaseType.easeInOutCirc));
			print ("Text_Up");
		}
	}
}
