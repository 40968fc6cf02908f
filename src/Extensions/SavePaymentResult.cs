/*
 * Returns the outcome of saving a payment: the total, the invoice and shift ids, the receipts to
 * print and how many, the payments, the identifications, and the invoice file with its e-mail
 * address.
 */
namespace GaldaRex.Model.Extensions
{
    public class SavePaymentResult
    {
        public decimal? TotalPrice { get; set; }
        public int? Invoice_id { get; set; }
        public int Shift_id { get; set; }
        public TransactionReceipt TransactionReceipt { get; set; }
        public KitchenReceipt KitchenReceipt { get; set; }
        public BarReceipt BarReceipt { get; set; }
        public OrderReceipt OrderReceipt { get; set; }
        public DirectDebitReceipt DirectDebitReceipt { get; set; }
        public TransactionPayments Payments { get; set; }
        public Identifications Identifications { get; set; }
        public int NumberOfReceiptsToPrint { get; set; }
        public FILE Invoice { get; set; }
        public string InvoiceEmailAddress { get; set; }

    }
}
