/*
 * Connects to a SignalR hub named W10SignalRHub at the address read from the settings and exposes
 * a proxy for calling it. Start blocks while connecting and logs failures instead of throwing;
 * Stop ends any connection that was made.
 */
using Microsoft.AspNet.SignalR.Client;
using GaldaRex.Gpl.Logging;

namespace GaldaRex.Model.SignalR.Client
{
    public class W10SignalRClient
    {
        private HubConnection _hubConnection;

        public IHubProxy HubProxy { get; private set; }

        /// <summary>
        /// False until Start has created a connection that reached the Connected state.
        /// </summary>
        public bool IsConnected => _hubConnection != null && _hubConnection.State == ConnectionState.Connected;

        public void Start(IW10SignalRSettings settings)
        {
            try
            {
                DebugLog.LogInfo($"W10SignalRClient.Start - initializing");
                var signalRServer = settings.Get();
                DebugLog.LogInfo($"W10SignalRClient.Start - attempting to connect to SignalR hub at {signalRServer}");
                _hubConnection = new HubConnection($"{signalRServer}");
                HubProxy = _hubConnection.CreateHubProxy("W10SignalRHub");
                // Wait blocks the caller; a failed connect surfaces here as an exception caught
                // below.
                _hubConnection.Start().Wait();
                DebugLog.LogInfo($"W10SignalRClient.Start - initialization completed");
            }
            catch (System.Exception ex)
            {
                // The error is swallowed, so callers must check IsConnected; HubProxy may still be
                // set.
                DebugLog.LogError($"W10SignalRClient.Start - failed to initialize: " + Extensions.ExceptionHelper.GetProcessedExceptionString(ex));
            }
        }

        public void Stop()
        {
            try
            {
                // Does nothing if Start made no connection; an error while stopping is logged and
                // rethrown.
                _hubConnection?.Stop();
            }
            catch (System.Exception ex)
            {
                DebugLog.LogError($"W10SignalRClient.Stop - failed to stop: " + Extensions.ExceptionHelper.GetProcessedExceptionString(ex));
                throw;
            }
        }
    }
}
