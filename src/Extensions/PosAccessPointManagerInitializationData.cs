/*
 * Couples one access point manager record with a sequence of display message details for
 * initialization.
 */
namespace GaldaRex.Model.Extensions
{
    using System.Collections.Generic;

    public class PosAccessPointManagerInitializationData
    {
        public POSACCESSPOINTMANAGER AccessPointManager { get; set; }
        public IEnumerable<DISPLAYMESSAGEDETAIL> DisplayMessageDetails { get; set; }
    }
}
