/*
 * Drives an Image fill or an AudioSource volume toward a target with iTween.ValueTo. Each static
 * helper adds a ValueTomy to the target so iTween's per-frame onupdate message, sent to that
 * object, reaches ImageFillAmount or VolumeIsTo; the completion callback then destroys one
 * ValueTomy from the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ValueTomy : MonoBehaviour 
	{
	
	
	/// <summary>
	/// Each AddComponent runs Awake, so this points at the most recently added helper.
	/// </summary>
	public static ValueTomy myScript;
	
	void Awake()
		{
		myScript = this;
		}
		
	
	/// <summary>
	/// Fill always starts from 0, whatever the image shows: FillAmountTo(obj, 0.75f, 1, 0, linear)
	/// gives fillAmount about 0.375 at 0.5 s and 0.75 at 1 s.
	/// </summary>
	public static void FillAmountTo(GameObject TargetObj, float Value, float FillTime, float DelayTime, iTween.EaseType EaseType)
		{
		
		TargetObj.AddComponent<ValueTomy>();
		iTween.ValueTo(TargetObj.gameObject, iTween.Hash("from", 0, "to", Value, "time", FillTime, "delay", DelayTime, "easetype",EaseType, "onupdate", "ImageFillAmount", "oncomplete", "TargetReached", "oncompletetarget", TargetObj.gameObject));
		
		}
	
	public void ImageFillAmount(float Value)
		{
		
		gameObject.GetComponent<Image>().fillAmount = Value;
		}
	
	public void TargetReached()
		{
		
		if (gameObject.GetComponent<ValueTomy>() != null)
			Destroy(gameObject.GetComponent<ValueTomy>());
		
		}
		
	/// <summary>
	/// Unlike the fill, this starts from the source's present volume, so a linear fade from 0.8 to
	/// 0 over 2 s passes 0.4 at 1 s.
	/// </summary>
	public static void VolumeTo(GameObject TargetObj, float Value, float FillTime, float DelayTime, iTween.EaseType EaseType)
		{
		
		TargetObj.AddComponent<ValueTomy>();
		iTween.ValueTo(TargetObj.gameObject, iTween.Hash("from", TargetObj.gameObject.GetComponent<AudioSource>().volume, "to", Value, "time", FillTime, "delay", DelayTime, "easetype",EaseType, "onupdate", "VolumeIsTo", "oncomplete", "VolumeReached", "oncompletetarget", TargetObj.gameObject));
		
		}

	public void VolumeIsTo(float Value)
		{
		
		gameObject.GetComponent<AudioSource>().volume = Value;
		}
	
	public void VolumeReached()
		{
		
		// The source is stopped only when the fade ended at zero or below; fades to a positive
		// value leave it playing.
		if (gameObject.GetComponent<AudioSource>().volume <= 0)
			if (gameObject.GetComponent<AudioSource>() != null)
				gameObject.GetComponent<AudioSource>().Stop();
		// Removes one helper component once the fade ends, as TargetReached does.
		if (gameObject.GetComponent<ValueTomy>() != null)
			Destroy(gameObject.GetComponent<ValueTomy>());
				
		}

	public void ApplyTargetVolume(float Value)
		{
			gameObject.GetComponent<AudioSource>().volume = Value;
		}
	}
