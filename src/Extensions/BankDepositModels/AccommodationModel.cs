/*
 * Data contract carrying an accommodation's id and description, both marked as serialized data
 * members.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions.BankDepositModels
{
    [DataContract]
    public class AccommodationModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
