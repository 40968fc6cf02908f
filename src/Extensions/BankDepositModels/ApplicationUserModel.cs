/*
 * Data contract for a user reference with id, user name and full name, all marked as data members
 * for serialization.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions.BankDepositModels
{
    [DataContract]
    public class ApplicationUserModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string FullName { get; set; }
    }
}
