/*
 * Bundles the last-transactions rows, latest-access rows and a shift id into one result.
 */
namespace GaldaRex.Model.Extensions
{
    public class LastTransactionsResult
    {
        public SP_GETLASTTRANSACTIONS_Result[] LastTransactions { get; set; }
        public SP_GETLATESTACCESS_Result[] LatestAccess { get; set; }
        public int Shift_id { get; set; }
    }
}
