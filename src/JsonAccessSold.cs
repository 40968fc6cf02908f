/*
 * Data-contract view of a sold access right with its register, credit counts, date range and
 * status. It adds a last valid date and a details text, both computed on each read.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [DataContract]
    public class JsonAccessSold
    {
        [DataMember]
        public string RegisterDescription { get; set; }
        [DataMember]
        public int AccessSold_id { get; set; }
        [DataMember]
        public int SoldCredits { get; set; }
        [DataMember]
        public int UsedCredits { get; set; }
        [DataMember]
        public DateTime AccessStartDate { get; set; }
        [DataMember]
        public DateTime AccessEndDate { get; set; }
        [DataMember]
        public AccessSoldStatusEnum Status { get; internal set; }

        public DateTime LastValidDate
        {
            get
            {
                // AccessEndDate is treated as exclusive, so the last valid day is one earlier. The
                // default and minimum dates pass unchanged, which also keeps AddDays(-1) from
                // throwing on DateTime.MinValue.
                return AccessEndDate == GaldaRexEntities.DEFAULT_DATE || AccessEndDate == DateTime.MinValue ?
                         AccessEndDate :
                         AccessEndDate.AddDays(-1);
            }
        }

        public string Details
        {
            get
            {
                return AccessSoldExtensions.GetDetails(this);
            }
        }
    }
}
