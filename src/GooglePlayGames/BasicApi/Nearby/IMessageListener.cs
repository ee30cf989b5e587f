namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>Handles messages from remote endpoints.</summary>
    public interface IMessageListener
    {
        /// <summary>Raised when a message is received.</summary>
        /// <param name="remoteEndpointId">Remote endpoint identifier.</param>
        /// <param name="data">Data.</param>
        /// <param name="isReliableMessage">If set to <c>true</c> is reliable message.</param>
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);

        /// <summary>Raised when a remote endpoint disconnects.</summary>
        /// <param name="remoteEndpointId">Remote endpoint identifier.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
