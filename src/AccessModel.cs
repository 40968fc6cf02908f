/*
 * Declares a receipt print choice for access points and byte-backed lifecycle states for sold
 * access.
 */
namespace GaldaRex.Model
{
    public enum AccessPointReceiptEnum
    {
        Undefined = 0,
        Print = 1,
        DoNotPrint = 2
    }

    public enum AccessSoldStatusEnum : byte
    {
        Undefined = 0,
        Active = 1,
        Expired = 2,
        Consumed = 3,
        Returned = 4,
        Inactive = 5
    }
}
