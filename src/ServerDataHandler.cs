/// <summary>
/// What the game's server sends, kept for the whole run. The scene sets CommonData.
/// </summary>
public class ServerDataHandler : PersistentSingleton<ServerDataHandler>
{
	public CommonData CommonData;
}
