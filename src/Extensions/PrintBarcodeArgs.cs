/*
 * Identifies a person identification by id and how it is assigned.
 */
namespace GaldaRex.Model.Extensions
{
    public class PrintBarcodeArgs
    {
        public int Person_Identification_id { get; set; }
        public AssignIdentificationTypeEnum AssignType { get; set; }
    }
}
