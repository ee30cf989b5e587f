namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>Handlers discovery events.</summary>
    public interface IDiscoveryListener
    {
        /// <summary>Handles the event of an endpoint being found.</summary>
        /// <param name="discoveredEndpoint">Discovered endpoint.</param>
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        /// <summary>Handles the event of an endpoint being lost.</summary>
        /// <param name="lostEndpointId">Endpoint identifier.</param>
        void OnEndpointLost(string lostEndpointId);
    }
}
