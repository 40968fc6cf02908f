/*
 * Data class implementing IW10Entity that carries three id and description pairs (ledger account,
 * object and Acco) and has no logic.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETACCOOBJECTFILTER_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int LedgerAccount_id { get; set; }
        public string LedgerAccountDescription { get; set; }
        public int Object_id { get; set; }
        public string ObjectDescription { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
    }
}
