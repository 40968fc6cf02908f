using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// One order covered by the invoice, held in a TableSet of CreateInvoiceMergeData.
    /// </summary>
    [Process(PROCESS.ProcessEnum.CreateInvoice)]
    public class CreateInvoiceOrderItem : Item
    {
        public string ordernumber { get; set; }
        public string orderdate { get; set; }
        public string ordertotal { get; set; }
    }
}
