/*
 * Holds one register group row with its description and its register type stored as text, which
 * RegisterType_t exposes as RegisterTypeEnum.
 */
using System;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_GETSIMPLEREGISTERGROUPS_Result : IW10Entity
    {
        #region Mapped
        [NotMapped]
        public REGISTER.RegisterTypeEnum RegisterType_t
        {
            get
            {
                // There is no empty check here. A null RegisterType makes Enum.Parse throw
                // ArgumentNullException, and an empty or unknown one throws ArgumentException. The
                // setter writes the enum name, which parses back unchanged.
                return (REGISTER.RegisterTypeEnum)Enum.Parse(typeof(REGISTER.RegisterTypeEnum), RegisterType);
            }

            set
            {
                RegisterType = value.ToString();
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int RegisterGroup_id { get; set; }
        public string Description { get; set; }
        public string RegisterType { get; set; }
    }
}
