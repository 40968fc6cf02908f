/*
 * Plain holder that links a collection file's id and name to the ids of its invoices.
 */
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class InvoiceCollection
    {
        public int CollectionFile_id { get; set; }
        public string CollectionFileName { get; set; }
        public int[] Invoice_ids { get; set; }
    }
}
