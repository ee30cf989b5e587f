namespace GooglePlayGames.BasicApi.Events
{
    using System;
    using System.Collections.Generic;

    /// <remarks>
    /// The <c>IEventsClient</c> interface proposes the basic functionalities related to events progress.
    /// </remarks>

    public interface IEventsClient
    {
        /// <summary>
        /// Retrieves all the events for the current player, indexed by event ID.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="callback">A callback that will return <c>ResponseStatus.Success</c> with all the events for the currently signed-in player, indexed by event ID,
        /// or a response status code indicating an error</param>
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Retrieves one of the events for the current player.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="eventId">The ID of the event we want to retrieve.</param>
        /// <param name="callback">A callback that will return a <c>ResponseStatus.Success</c> and the <c>IEvent</c>
        /// object for the requested event, or a response status code indicating an error</param>
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increments the progress of an event.
        /// </summary>
        /// <param name="eventId">Event ID.</param>
        /// <param name="stepsToIncrement">Steps to increment.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
