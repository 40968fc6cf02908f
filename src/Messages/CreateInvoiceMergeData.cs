/*
 * Merge data for the CreateInvoice process: the accommodation's address, VAT number, chamber of
 * commerce and IBAN, the invoice date and number, customer names, and totals with and without VAT,
 * all as text.
 */
using GaldaRex.Model.Extensions;
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.CreateInvoice)]
    public class CreateInvoiceMergeData : XMLMergeData
    {
        public string acco_description { get; set; }
        public string acco_fulladdress { get; set; }
        public string acco_zipcodeandcity { get; set; }
        public string acco_vatnumber { get; set; }
        public string acco_chamberofcommerce { get; set; }
        public string acco_iban { get; set; }
        public string invoicedate { get; set; }
        public string invoicenumber { get; set; }
        public string customer_fullname { get; set; }
        public string customer_gender_prefixes_surname { get; set; }
        public string invoicetotal { get; set; }
        public string invoicetotal_excludingvat { get; set; }
    }
}
