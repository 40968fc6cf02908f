using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// One VAT rate with its totals, held in a TableSet of CreateInvoiceMergeData.
    /// </summary>
    [Process(PROCESS.ProcessEnum.CreateInvoice)]
    public class CreateInvoiceVatItem : Item
    {
        public string vatpercentage { get; set; }
        public string amount_excludingvat { get; set; }
        public string vatamount { get; set; }
    }
}
