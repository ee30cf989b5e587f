/*
 * Declares a delegate taking an id, a double progress value and a bool callback.
 */
namespace GooglePlayGames
{
    using System;

    internal delegate void ReportProgress(string id, double progress, System.Action<bool> callback);
}
