/*
 * Carries one access record row from a stored procedure: the register, the point of sale, the time
 * stamp and the person's name parts, which FullName_t combines.
 */
using System;
using GaldaRex.Gpl;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_GETLATESTACCESS_Result : IW10Entity
    {
        #region Mapped
        public string FullName_t
        {
            get
            {
                // A null ItemDeleted counts as not deleted. The name parts and that flag go to
                // PersonHelper.GetFullNameDeleted to form the display name.
                return PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, ItemDeleted ?? false);
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Access_id { get; set; }
        public int? AccessSold_id { get; set; }
        public string Register { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool? ItemDeleted { get; set; }
        public string Pos { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
