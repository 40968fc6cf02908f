/*
 * Parameters for a POS message holding an Acco number and a Count.
 */
using GaldaRex.Model.PosMessages.Interfaces;

namespace GaldaRex.Model.PosMessages
{
    public class AccoCountParameters : IPosMessageParameters
    {
        public int Acco { get; set; }
        public int Count { get; set; }
    }
}
