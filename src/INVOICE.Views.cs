/*
 * Exposes the invoice's stored byte Status as an InvoiceStatusEnum value, converting both ways
 * through EnumHelper; writes go through the Status setter and its fill tracking.
 */
namespace GaldaRex.Model
{
    using System.ComponentModel.DataAnnotations;

    using GaldaRex.Gpl;

    public partial class INVOICE : IW10Entity
    {
        public InvoiceStatusEnum Status_t
        {
            get
            {
                return EnumHelper.ByteToEnum<InvoiceStatusEnum>(Status);
            }
            set
            {
                Status = EnumHelper.EnumToByte<InvoiceStatusEnum>(value);
            }
        }
    }
}
