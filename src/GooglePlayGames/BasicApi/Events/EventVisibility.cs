/*
 * Declares event visibility values starting at 1, so zero names no member.
 */
namespace GooglePlayGames.BasicApi.Events
{
    using GooglePlayGames.BasicApi;

    public enum EventVisibility : int
    {
        Hidden = 1,
        Revealed = 2
    }
}
