/*
 * Data contract for one utility meter: its id, optional type, description, last and current
 * readings, and flags marking an edited description, a new meter or a deleted one.
 */
using System.Runtime.Serialization;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class UtilityMeter
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public UtilityMeterTypeEnum? Type { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal? LastReading { get; set; }
        [DataMember]
        public int? CurrentReading { get; set; }
        [DataMember]
        public bool DescriptionDirty { get; set; }
        [DataMember]
        public bool IsNew { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
