/*
 * Reports whether a POS exists, whether it is enabled and whether its token is valid.
 */
namespace GaldaRex.Model.Extensions
{
    public class CheckAccessDisplayResult
    {
        public bool PosExists { get; set; }
        public bool PosEnabled { get; set; }
        public bool TokenValid { get; set; }
    }
}
