namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Handles action to start for a given match.
    /// </summary>
    ///
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
