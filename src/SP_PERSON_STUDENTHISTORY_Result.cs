/*
 * Holds one entry of a student's subscription history: the kind of change, when it happened, the
 * lists moved from and to, which subscription dates changed, and the user who made the change. The
 * _t properties turn stored codes into usable values. List type numbers become entity types, the
 * transaction byte becomes StudentSubscriptionChangeEnum, and the user's name parts become a full
 * name.
 */
using System;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_PERSON_STUDENTHISTORY_Result : IW10Entity
    {
        #region Mapped
        [NotMapped]
        public System.Type FromListType_t
        {
            get
            {
                // List type 1 is WAITLIST, 2 is LESSONGROUP and 3 is CERTIFICATEGROUP, the same
                // mapping ToListType_t uses. Any other number, such as 0, yields null, so the
                // result can be null.
                switch (FromListType)
                {
                    case 1: return typeof(WAITLIST);
                    case 2: return typeof(LESSONGROUP);
                    case 3: return typeof(CERTIFICATEGROUP);
                    default: return null;
                }
            }
        }

        [NotMapped]
        public System.Type ToListType_t
        {
            get
            {
                switch (ToListType)
                {
                    case 1: return typeof(WAITLIST);
                    case 2: return typeof(LESSONGROUP);
                    case 3: return typeof(CERTIFICATEGROUP);
                    default: return null;
                }
            }
        }

        [NotMapped]
        public StudentSubscriptionChangeEnum TransactionType_t
        {
            get
            {
                // Conversion in both directions goes through EnumHelper, so TransactionType stays
                // the stored byte.
                return EnumHelper.ByteToEnum<StudentSubscriptionChangeEnum>(TransactionType);
            }
            set
            {
                TransactionType = EnumHelper.EnumToByte<StudentSubscriptionChangeEnum>(value);
            }
        }

        [NotMapped]
        public string ApplicationUserFullName_t
        {
            get
            {
                // A null ItemDeleted counts as not deleted when the name is built.
                return PersonHelper.GetFullName(FirstName, Prefixes, Surname, ItemDeleted ?? false);
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public byte TransactionType { get; set; }
        public DateTime TransactionTimeStamp { get; set; }
        public int FromListType { get; set; }
        public string FromStudentGroupDescription { get; set; }
        public int ToListType { get; set; }
        public string ToStudentGroupDescription { get; set; }
        public bool SubscriptionStartModified { get; set; }
        public bool SubscriptionEndModified { get; set; }
        // Pre-validation fields:
        public bool FromStudentGroupInvalid { get; set; }
        public DateTime MutationTimeStamp { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool? ItemDeleted { get; set; }
    }
}
