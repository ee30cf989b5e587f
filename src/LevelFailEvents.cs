/*
 * Button handlers for this panel: more games calls the plugin manager, while retry and home send a
 * command string to the game manager and then hide the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelFailEvents : MonoBehaviour
{
	public LevelFailEvents()
	{
	}
	
	private void Start()
	{
	}
	
	private void Update()
	{
	}
	
	public void LfMoreGames()
	{
		PluginManager.Instance.MoreGames();
	}
	
	public void LFRetray()
	{
		MyGamemanagermy._inst.ButtonClickInGame("restart");
		base.gameObject.SetActive(false);
	}
	
	public void LFHome()
	{
		MyGamemanagermy._inst.ButtonClickInGame("lvlFinishToHome");
		base.gameObject.SetActive(false);
	}
}
