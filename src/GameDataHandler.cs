/// <summary>
/// The game's saved state, kept for the whole run.
/// </summary>
public class GameDataHandler : PersistentSingleton<GameDataHandler>
{
	public GameData GameData;
}
