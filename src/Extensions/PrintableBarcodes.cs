/*
 * Carries printable barcodes: a ticket-printer file, plus receipts and wristbands as Base64 text.
 */
using System;

namespace GaldaRex.Model.Extensions
{
    public class PrintableBarcodes
    {
        public FILE BarcodesTicketPrinter { get; set; }
        public String BarcodeReceiptsAsBase64 { get; set; }
        public String WristbandsAsBase64 { get; set; }
    }
}
