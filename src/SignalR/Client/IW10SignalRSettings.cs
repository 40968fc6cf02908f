/*
 * Interface with one call that returns the SignalR settings object.
 */
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model.SignalR.Client
{
    public interface IW10SignalRSettings
    {
        SignalRSettings Get();
    }
}
