/*
 * Holds a person's invoice records as an untyped object list.
 */
using System.Collections.Generic;

namespace GaldaRex.Model.Extensions
{
    public class PersonFinanceHistory
    {
        public List<object> InvoiceRecords { get; set; }
    }
}
