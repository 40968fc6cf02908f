/*
 * Holds a byte locker type id and two decimal amounts, deposit and tariff. Unlike the entities
 * beside it, its setters keep no _filled flags, and only ModelFillCompleted carries a DataMember
 * attribute.
 */
namespace GaldaRex.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Spatial;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    public class SPML_CASHFLOWSETTINGS_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
        public byte CA_LockerType_id { get; set; }
        public decimal dDeposit { get; set; }
        public decimal dTariff { get; set; }
    }
}
