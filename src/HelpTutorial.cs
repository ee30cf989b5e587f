/*
 * Pulses two hint texts for five seconds, then hides them and sets a shared flag that keeps them
 * hidden from then on.
 */
using UnityEngine;

public class HelpTutorial : MonoBehaviour {

	public GameObject _acceration_txt;
	public GameObject _break_txt;
	
	private float _timer;

	void Update () {
		_timer += Time.deltaTime;
		if(_timer < 5f && !GameDataHandler.Instance.GameData.onetimeDisplay)
		{
			iTween.PunchScale(_acceration_txt,iTween.Hash("amount",Vector3.one * 0.1f,"time",0.5f,"delay",0.06f,"easetype",iTween.EaseType.easeOutBounce));
			iTween.PunchScale(_break_txt,iTween.Hash("amount",Vector3.one * 0.1f,"time",0.5f,"delay",0.06f,"easetype",iTween.EaseType.easeOutBounce));
		}else
		{
			_acceration_txt.SetActive(false);
			_break_txt.SetActive(false);
			// Once set, the flag sends every later frame to this branch, even before five seconds
			// pass.
			GameDataHandler.Instance.GameData.onetimeDisplay = true;
		}

	}
}
