/*
 * Generic data-contract wrapper holding report lines and the HasOpenClosedShifts flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [DataContract]
    public class MonthlyReport<TReportType>
    {
        public MonthlyReport(IEnumerable<TReportType> lines, bool hasOpenClosedShifts)
        {
            // Enumerates lines once into an array, so later changes to the source don't show, and
            // the array-backed IList rejects Add.
            Lines = lines.ToArray();
            HasOpenClosedShifts = hasOpenClosedShifts;
        }

        [DataMember]
        public IList<TReportType> Lines { get; set; }
        [DataMember]
        public bool HasOpenClosedShifts { get; set; }
    }
}
