using GaldaRex.Model.Extensions;

namespace GaldaRex.Model.SignalR.Client
{
    /// <summary>
    /// Supplies the display model for a given access display client.
    /// </summary>
    public interface IAccessDisplayRepository
    {
        /// <summary>
        /// Get access display
        /// </summary>
        /// <param name="client">client</param>
        AccessDisplayModel GetAccessDisplay(AccessDisplayClient client);
    }
}
