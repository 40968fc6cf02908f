using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// One invoice line, held in a TableSet of CreateInvoiceMergeData.
    /// </summary>
    [Process(PROCESS.ProcessEnum.CreateInvoice)]
    public class CreateInvoiceLineItem : Item
    {
        public string description { get; set; }
        public string quantity { get; set; }
        public string price { get; set; }
        public string vatpercentage { get; set; }
        public string amount { get; set; }
    }
}
