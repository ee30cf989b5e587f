public class AnalyticsHandler_CaltaVo
{
	// The pages that the player can reach, as PluginManager records them.
	public enum Page
	{
		Level_Failed
	}
}
