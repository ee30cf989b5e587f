using System;

[Serializable]
public class GameData
{
	// Set once the help labels have been shown in a race.
	public bool onetimeDisplay;
	// 1 once bought.
	public int allLvlsPurchasedSuccess;
	public int allbikespurchasedSuccess;
}
