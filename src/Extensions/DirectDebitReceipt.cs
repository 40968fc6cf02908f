/*
 * Direct debit receipt built from receipt XML and a print width through ReceiptBase.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class DirectDebitReceipt : ReceiptBase<ReceiptSerializer_DirectDebitReceipt, string>
    {
        public DirectDebitReceipt(string xml, int width) : base(xml, width) { }
    }
}
