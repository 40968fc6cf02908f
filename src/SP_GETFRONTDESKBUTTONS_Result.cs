/*
 * Holds one row of the front desk button layout returned by a stored procedure: the button group
 * and its grid size, a button's position, colours and label, and what the button links to. The
 * unmapped _t properties turn raw columns into enums: ButtonType from which link id is set,
 * RegisterType_t from the stored name text, and FrontdeskQuestionOption_t from the stored byte.
 */
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_GETFRONTDESKBUTTONS_Result : IW10Entity
    {
        #region Mapped
        [NotMapped]
        public ButtonTypeEnum ButtonType
        {
            get
            {
                // A linked button group takes precedence, so a button with both ids set counts as
                // ButtonGroup, and one with neither is Undefined.
                return LinkedButtonGroup_id != null 
                    ? ButtonTypeEnum.ButtonGroup 
                        : LinkedRegister_id != null 
                            ? ButtonTypeEnum.Register 
                                : ButtonTypeEnum.Undefined;
            }
        }
        [NotMapped]
        public REGISTER.RegisterTypeEnum RegisterType_t
        {
            get
            {
                REGISTER.RegisterTypeEnum _RegisterType = REGISTER.RegisterTypeEnum.Undefined;
                // Null or empty text reads as Undefined. Any other text must be a RegisterTypeEnum
                // name or number, because Enum.Parse throws ArgumentException otherwise.
                if (!string.IsNullOrEmpty(RegisterType))
                {
                    _RegisterType = (REGISTER.RegisterTypeEnum)System.Enum.Parse(typeof(REGISTER.RegisterTypeEnum), RegisterType);
                }

                return _RegisterType;
            }
            set
            {
                // Stores the enum name, which the getter parses back to the same value, Undefined
                // included.
                RegisterType = value.ToString();
            }
        }
        [NotMapped]
        public FrontdeskQuestionEnum FrontdeskQuestionOption_t
        {
            get
            {
                // Null reads as Undefined. Any other byte is cast without a range check, so values
                // that have no named member pass through unchanged.
                return FrontdeskQuestionOption == null ? FrontdeskQuestionEnum.Undefined : (FrontdeskQuestionEnum)FrontdeskQuestionOption.Value;
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int ButtonGroup_id { get; set; }
        public string ButtonGroupDescription { get; set; }
        public int NumberOfColumns { get; set; }
        public int NumberOfRows { get; set; }
        public int DisplayOrderComputed { get; set; }
        public string Description { get; set; }
        public int ForegroundColor_id { get; set; }
        public int BackgroundColor_id { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public int? LinkedRegister_id { get; set; }
        public string RegisterDescription { get; set; }
        public int? LinkedButtonGroup_id { get; set; }
        public string RegisterType { get; set; }
        public byte? FrontdeskQuestionOption { get; set; }
        public string FrontdeskQuestion { get; set; }
        public bool? ItemEnabled { get; set; }
        public bool? MultipleChoice { get; set; }
    }
}
