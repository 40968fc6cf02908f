/*
 * Holds one register-access entity as a data-contract and data-service object, adds unmapped
 * helper properties that turn raw column values into nullable, enum or derived forms, and keeps
 * two-way navigation links consistent. Each column setter also raises a matching _filled flag
 * while ModelFillCompleted is false, so callers can see which columns were assigned during the
 * fill. Collection properties are created lazily as FixupCollection instances whose
 * CollectionChanged handlers point each added child back at this entity. The REGISTER and
 * REGISTERACCESS2 references and their key columns (Register_id, DirectDebitChangeToRegister_id)
 * sync each other, with _settingFK stopping a key change from being undone by its own fixup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model{
    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, which the graph
    /// needs because this entity, its REGISTER and its child collections point back at each other.
    /// Register_id is declared as the data-service key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Register_id")]
    public class REGISTERACCESS : IW10Entity{
        /// <summary>
        /// Derived only from NumberOfCredits and has no setter. It reads 0 as a subscription and
        /// anything else, including a negative short, as credits.
        /// </summary>
        [NotMapped]
        [Required]
        public AccessTypeEnum AccessType_t {
            get {
                // Example: NumberOfCredits = 0 gives Subscription, and 10 or -1 gives Credits.
                if (this.NumberOfCredits == 0) {
                    return AccessTypeEnum.Subscription;
                } else {
                    return AccessTypeEnum.Credits;
                }
            }
        }
        /// <summary>
        /// Nullable view of ValidPeriodFixedStart, in which GaldaRexEntities.DEFAULT_DATE stands
        /// for "no fixed start". The value is passed through unchanged in both directions.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? ValidPeriodFixedStart_t {
            get {
                // The sentinel comparison is exact, so only a stored value equal to DEFAULT_DATE
                // reads as null.
                if (this.ValidPeriodFixedStart == GaldaRexEntities.DEFAULT_DATE) {
                    return null;
                } else {
                    return this.ValidPeriodFixedStart;
                }
            }
            set {
                if (value == null) {
                    // Null is stored as the sentinel rather than as a database null, because the
                    // mapped column is a non-nullable DateTime.
                    this.ValidPeriodFixedStart = GaldaRexEntities.DEFAULT_DATE;
                } else {
                    this.ValidPeriodFixedStart = (DateTime)value;
                }
            }
        }
        /// <summary>
        /// Nullable view of ValidPeriodFixedEnd in which the stored value is one day past the last
        /// valid day, so the column acts as an exclusive upper bound while callers see the
        /// inclusive last day.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? ValidPeriodFixedEnd_t {
            get {
                if (this.ValidPeriodFixedEnd == GaldaRexEntities.DEFAULT_DATE) {
                    return null;
                } else {
                    // Converts the stored exclusive bound back to the inclusive last day. For
                    // example, a stored day D+1 is returned as day D.
                    return this.ValidPeriodFixedEnd.AddDays(-1);
                }
            }
            set {
                if (value == null) {
                    this.ValidPeriodFixedEnd = GaldaRexEntities.DEFAULT_DATE;
                } else {
                    // Setting inclusive day D stores D+1. Any time-of-day part in the value is
                    // kept and moved forward with it.
                    this.ValidPeriodFixedEnd = ((DateTime)value).AddDays(1);
                }

                }
            }
        /// <summary>
        /// property used for import purposes. The access can be found in the pos for sale, if no extra identification are required en no
        /// idIdetificationType filled. It is the counterpart of the boolean ForAutomaticVisitsOnActivity
        /// </summary>
        [NotMapped]
        public bool RegisterAccessOnSale {
            // Evaluates to false whenever REGISTER is not loaded, so the result depends on the
            // navigation property being filled and not only on the key.
            get {
                bool l_returnValue = false;
                if (this.REGISTER != null) {
                    // True only when the register asks for no customer and the identification type
                    // is None or Undefined. Every other identification type makes the access
                    // unavailable at the point of sale.
                    l_returnValue = (!this.REGISTER.CustomerRequired) &&
                    ((this.AssignIdentificationType == AssignIdentificationTypeEnum.None) ||
                     (this.AssignIdentificationType == AssignIdentificationTypeEnum.Undefined));
                }
                return l_returnValue;
            }
            set {
                //read only
            }
        }

        /// <summary>
        /// Nullable view of MaxNumberOfVisitsForPeriod in which 0 in the column means no limit and
        /// shows as null.
        /// </summary>
        [NotMapped]
        public byte? MaxNumberOfVisitsForPeriod_t {
            get {
                // The column is a byte, so the values that pass through lie between 1 and 255.
                if (this.MaxNumberOfVisitsForPeriod > 0) {
                    return this.MaxNumberOfVisitsForPeriod;
                } else {
                    return null;
                }
            }
            set {
                // Null and 0 store 0, which means no visit limit.
                if (value != null && value > 0) {
                    // The cast cannot overflow, since value is already a byte? greater than zero.
                    this.MaxNumberOfVisitsForPeriod = (byte)value;
                } else {
                    this.MaxNumberOfVisitsForPeriod = 0;
                }
            }
        }

        [NotMapped]
        [Required]
        public StartDateDeterminationEnum StartDateDetermination_t {
            // The column holds a byte, and EnumHelper handles the conversion in both directions.
            // The _t and raw properties share the same storage, so setting either one also sets
            // the StartDateDetermination_filled flag.
            get { return EnumHelper.ByteToEnum<StartDateDeterminationEnum>(this.StartDateDetermination); }
            set { this.StartDateDetermination = EnumHelper.EnumToByte<StartDateDeterminationEnum>(value); }
        }

        [NotMapped]
        [Required]
        public StartDateDeterminationEnum StartDateDeterminationNewUser_t {
            // Same byte-to-enum mapping as StartDateDetermination_t, applied to the separate
            // column used for new users.
            get { return EnumHelper.ByteToEnum<StartDateDeterminationEnum>(this.StartDateDeterminationNewUser); }
            set { this.StartDateDeterminationNewUser = EnumHelper.EnumToByte<StartDateDeterminationEnum>(value); }
        }

        [NotMapped]
        public Boolean SubsequentStartDate_t {
            // True for the two determination modes that base the start on a previous period or
            // lesson. It reads through StartDateDetermination_t, so it follows the current raw
            // byte.
            get { return ((this.StartDateDetermination_t == StartDateDeterminationEnum.FirstDayAfterPrevious) ||
                         (this.StartDateDetermination_t == StartDateDeterminationEnum.FirstLessonAfterPrevious)); }
         }

        [NotMapped]
        [Required]
        public AccessPointReceiptEnum PrintAccessReceipt_t {
            // A plain cast with no range check, so a stored byte that matches no
            // AccessPointReceiptEnum member gives an undefined enum value instead of an error.
            get { return (AccessPointReceiptEnum)this.PrintAccessReceipt; }
            set { this.PrintAccessReceipt = (byte)value; }
        }

        /// <summary>
        /// While this is false, every column setter below marks its _filled flag. Once it is set to
        /// true, later assignments leave those flags unchanged, so the flags keep recording what
        /// was set up to that point.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { set; get; }
        /// <summary>
        /// Set only while a foreign-key setter is running. FixupREGISTERACCESS2 checks it so that
        /// clearing the navigation from inside a key setter does not reset the key the setter is
        /// assigning.
        /// </summary>
        private bool _settingFK = false;

        [DataMember(Order = 2)]
        [Required]
        public int Register_id {
            get { return _register_id; }
            set {
                try
                {
                    _settingFK = true;
                    // Setting the same value again changes nothing here, but the finally block
                    // still marks the column as filled.
                    if (Register_id!=value)
                    {
                        // A loaded REGISTER that points at a different id is dropped.
                        // FixupREGISTER then clears that register's back-reference if it pointed
                        // at this entity.
                        if (REGISTER != null && REGISTER.Register_id != value)
                        {
                            REGISTER = null;
                        }
                        _register_id = value;
                    }
                }
                finally
                {
                    // The flag is reset in finally so that an exception thrown during the fixup
                    // does not leave it set.
                    _settingFK = false;
                    if (!this.ModelFillCompleted) { this.Register_id_filled = true; }
                }
            }
        }
        private int _register_id;

        /// <summary>
        /// Raised by the Register_id setter, including a setter call that leaves the value
        /// unchanged, as long as ModelFillCompleted is false.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Register_id_filled { set; get; }

        /// <summary>
        /// Feeds AccessType_t, where 0 selects Subscription. Like every column below, its setter
        /// raises NumberOfCredits_filled before ModelFillCompleted is set, even when the new value
        /// equals the old one.
        /// </summary>
        [DataMember(Order = 4)]
        public short NumberOfCredits {
            get { return _numberOfCredits; }
            set { _numberOfCredits = value;
                if (!this.ModelFillCompleted) { this.NumberOfCredits_filled = true; } }
        }
        private short _numberOfCredits;

        [DataMember(Order = 5)]
        public bool NumberOfCredits_filled { set; get; }

        [DataMember(Order = 6)]
        public bool ChangeNumberOfVisits {
            get { return _changeNumberOfVisits; }
            set { _changeNumberOfVisits = value;
                if (!this.ModelFillCompleted) { this.ChangeNumberOfVisits_filled = true; } }
        }
        private bool _changeNumberOfVisits;

        [DataMember(Order = 7)]
        public bool ChangeNumberOfVisits_filled { set; get; }

        [DataMember(Order = 8)]
        public int VisitsPerCredit {
            get { return _visitsPerCredit; }
            set { _visitsPerCredit = value;
                if (!this.ModelFillCompleted) { this.VisitsPerCredit_filled = true; } }
        }
        private int _visitsPerCredit;

        [DataMember(Order = 9)]
        public bool VisitsPerCredit_filled { set; get; }

        /// <summary>
        /// The raw column behind MaxNumberOfVisitsForPeriod_t, where 0 means no limit. Assigning
        /// here bypasses the null mapping but raises the same _filled flag.
        /// </summary>
        [DataMember(Order = 10)]
        public byte MaxNumberOfVisitsForPeriod {
            get { return _maxNumberOfVisitsForPeriod; }
            set { _maxNumberOfVisitsForPeriod = value;
                if (!this.ModelFillCompleted) { this.MaxNumberOfVisitsForPeriod_filled = true; } }
        }
        private byte _maxNumberOfVisitsForPeriod;

        [DataMember(Order = 11)]
        public bool MaxNumberOfVisitsForPeriod_filled { set; get; }

        [DataMember(Order = 12)]
        public MaxNumberOfVisitsPeriodTypeEnum MaxNumberOfVisitsPeriodType {
            get { return _maxNumberOfVisitsPeriodType; }
            set { _maxNumberOfVisitsPeriodType = value;
                if (!this.ModelFillCompleted) { this.MaxNumberOfVisitsPeriodType_filled = true; } }
        }
        private MaxNumberOfVisitsPeriodTypeEnum _maxNumberOfVisitsPeriodType;

        [DataMember(Order = 13)]
        public bool MaxNumberOfVisitsPeriodType_filled { set; get; }

        /// <summary>
        /// Uses the same enum type as MaxNumberOfVisitsPeriodType to express the unit of the
        /// relative validity period, which ValidPeriodRelativePeriodCount then counts.
        /// </summary>
        [DataMember(Order = 14)]
        public MaxNumberOfVisitsPeriodTypeEnum ValidPeriodRelativePeriodType {
            get { return _validPeriodRelativePeriodType; }
            set { _validPeriodRelativePeriodType = value;
                if (!this.ModelFillCompleted) { this.ValidPeriodRelativePeriodType_filled = true; } }
        }
        private MaxNumberOfVisitsPeriodTypeEnum _validPeriodRelativePeriodType;

        [DataMember(Order = 15)]
        public bool ValidPeriodRelativePeriodType_filled { set; get; }

        [DataMember(Order = 16)]
        public short ValidPeriodRelativePeriodCount {
            get { return _validPeriodRelativePeriodCount; }
            set { _validPeriodRelativePeriodCount = value;
                if (!this.ModelFillCompleted) { this.ValidPeriodRelativePeriodCount_filled = true; } }
        }
        private short _validPeriodRelativePeriodCount;

        [DataMember(Order = 17)]
        public bool ValidPeriodRelativePeriodCount_filled { set; get; }

        /// <summary>
        /// Raw fixed start. DEFAULT_DATE here means no fixed start, as read by
        /// ValidPeriodFixedStart_t.
        /// </summary>
        [DataMember(Order = 18)]
        public DateTime ValidPeriodFixedStart {
            get { return _validPeriodFixedStart; }
            set { _validPeriodFixedStart = value;
                if (!this.ModelFillCompleted) { this.ValidPeriodFixedStart_filled = true; } }
        }
        /// <summary>
        /// The field initializer sets the sentinel without going through the setter, so a new
        /// instance starts with ValidPeriodFixedStart_filled false.
        /// </summary>
        private DateTime _validPeriodFixedStart = GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 19)]
        public bool ValidPeriodFixedStart_filled { set; get; }

        /// <summary>
        /// Raw fixed end, stored as the exclusive bound (the last valid day plus one) or as
        /// DEFAULT_DATE when there is none. Code that writes here directly must apply that offset
        /// itself.
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime ValidPeriodFixedEnd {
            get { return _validPeriodFixedEnd; }
            set { _validPeriodFixedEnd = value;
                if (!this.ModelFillCompleted) { this.ValidPeriodFixedEnd_filled = true; } }
        }
        private DateTime _validPeriodFixedEnd = GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 21)]
        public bool ValidPeriodFixedEnd_filled { set; get; }

        [DataMember(Order = 22)]
        public short AntiPassbackTime {
            get { return _antiPassbackTime; }
            set { _antiPassbackTime = value;
                if (!this.ModelFillCompleted) { this.AntiPassbackTime_filled = true; } }
        }
        private short _antiPassbackTime;

        [DataMember(Order = 23)]
        public bool AntiPassbackTime_filled { set; get; }

        [DataMember(Order = 24)]
        public short FreePassbackTime {
            get { return _freePassbackTime; }
            set { _freePassbackTime = value;
                if (!this.ModelFillCompleted) { this.FreePassbackTime_filled = true; } }
        }
        private short _freePassbackTime;

        [DataMember(Order = 25)]
        public bool FreePassbackTime_filled { set; get; }

        [DataMember(Order = 26)]
        public short MaxVisitTime {
            get { return _maxVisitTime; }
            set { _maxVisitTime = value;
                if (!this.ModelFillCompleted) { this.MaxVisitTime_filled = true; } }
        }
        private short _maxVisitTime;

        [DataMember(Order = 27)]
        public bool MaxVisitTime_filled { set; get; }

        [DataMember(Order = 28)]
        public byte AccessPriority {
            get { return _accessPriority; }
            set { _accessPriority = value;
                if (!this.ModelFillCompleted) { this.AccessPriority_filled = true; } }
        }
        private byte _accessPriority;

        [DataMember(Order = 29)]
        public bool AccessPriority_filled { set; get; }

        [DataMember(Order = 30)]
        public byte NumberOfExtraIdentifications {
            get { return _numberOfExtraIdentifications; }
            set { _numberOfExtraIdentifications = value;
                if (!this.ModelFillCompleted) { this.NumberOfExtraIdentifications_filled = true; } }
        }
        private byte _numberOfExtraIdentifications;

        [DataMember(Order = 31)]
        public bool NumberOfExtraIdentifications_filled { set; get; }

        [DataMember(Order = 32)]
        public bool AccessOnSchedule {
            get { return _accessOnSchedule; }
            set { _accessOnSchedule = value;
                if (!this.ModelFillCompleted) { this.AccessOnSchedule_filled = true; } }
        }
        private bool _accessOnSchedule;

        [DataMember(Order = 33)]
        public bool AccessOnSchedule_filled { set; get; }

        [DataMember(Order = 34)]
        public bool WaitListRequired {
            get { return _waitListRequired; }
            set { _waitListRequired = value;
                if (!this.ModelFillCompleted) { this.WaitListRequired_filled = true; } }
        }
        private bool _waitListRequired;

        [DataMember(Order = 35)]
        public bool WaitListRequired_filled { set; get; }

        [DataMember(Order = 36)]
        public bool LessonGroupRequired {
            get { return _lessonGroupRequired; }
            set { _lessonGroupRequired = value;
                if (!this.ModelFillCompleted) { this.LessonGroupRequired_filled = true; } }
        }
        private bool _lessonGroupRequired;

        [DataMember(Order = 37)]
        public bool LessonGroupRequired_filled { set; get; }

        [DataMember(Order = 38)]
        public int ExtraLessonDays {
            get { return _extraLessonDays; }
            set { _extraLessonDays = value;
                if (!this.ModelFillCompleted) { this.ExtraLessonDays_filled = true; } }
        }
        private int _extraLessonDays;

        [DataMember(Order = 39)]
        public bool ExtraLessonDays_filled { set; get; }

        [DataMember(Order = 40)]
        public bool PassePartout {
            get { return _passePartout; }
            set { _passePartout = value;
                if (!this.ModelFillCompleted) { this.PassePartout_filled = true; } }
        }
        private bool _passePartout;

        [DataMember(Order = 41)]
        public bool PassePartout_filled { set; get; }

        [DataMember(Order = 42)]
        public bool ReturnIdentification {
            get { return _returnIdentification; }
            set { _returnIdentification = value;
                if (!this.ModelFillCompleted) { this.ReturnIdentification_filled = true; } }
        }
        private bool _returnIdentification;

        [DataMember(Order = 43)]
        public bool ReturnIdentification_filled { set; get; }

        [DataMember(Order = 44)]
        public bool DisabledFence {
            get { return _disabledFence; }
            set { _disabledFence = value;
                if (!this.ModelFillCompleted) { this.DisabledFence_filled = true; } }
        }
        private bool _disabledFence;

        [DataMember(Order = 45)]
        public bool DisabledFence_filled { set; get; }

        [DataMember(Order = 46)]
        public bool UpgradingWithoutIdentification {
            get { return _upgradingWithoutIdentification; }
            set { _upgradingWithoutIdentification = value;
                if (!this.ModelFillCompleted) { this.UpgradingWithoutIdentification_filled = true; } }
        }
        private bool _upgradingWithoutIdentification;

        [DataMember(Order = 47)]
        public bool UpgradingWithoutIdentification_filled { set; get; }

        [DataMember(Order = 48)]
        public bool RegisterIndication {
            get { return _registerIndication; }
            set { _registerIndication = value;
                if (!this.ModelFillCompleted) { this.RegisterIndication_filled = true; } }
        }
        private bool _registerIndication;

        [DataMember(Order = 49)]
        public bool RegisterIndication_filled { set; get; }

        [DataMember(Order = 50)]
        public bool AutoVisitCorrection {
            get { return _autoVisitCorrection; }
            set { _autoVisitCorrection = value;
                if (!this.ModelFillCompleted) { this.AutoVisitCorrection_filled = true; } }
        }
        private bool _autoVisitCorrection;

        [DataMember(Order = 51)]
        public bool AutoVisitCorrection_filled { set; get; }

        [DataMember(Order = 52)]
        public bool ForAutomaticVisitsOnActivity {
            get { return _forAutomaticVisitsOnActivity; }
            set { _forAutomaticVisitsOnActivity = value;
                if (!this.ModelFillCompleted) { this.ForAutomaticVisitsOnActivity_filled = true; } }
        }
        private bool _forAutomaticVisitsOnActivity;

        [DataMember(Order = 53)]
        public bool ForAutomaticVisitsOnActivity_filled { set; get; }

        [DataMember(Order = 54)]
        public bool AccessFreeAfterAccessFrontdesk {
            get { return _accessFreeAfterAccessFrontdesk; }
            set { _accessFreeAfterAccessFrontdesk = value;
                if (!this.ModelFillCompleted) { this.AccessFreeAfterAccessFrontdesk_filled = true; } }
        }
        private bool _accessFreeAfterAccessFrontdesk;

        [DataMember(Order = 55)]
        public bool AccessFreeAfterAccessFrontdesk_filled { set; get; }

        [DataMember(Order = 56)]
        public AssignIdentificationTypeEnum AssignIdentificationType {
            get { return _assignIdentificationType; }
            set { _assignIdentificationType = value;
                if (!this.ModelFillCompleted) { this.AssignIdentificationType_filled = true; } }
        }
        private AssignIdentificationTypeEnum _assignIdentificationType;

        [DataMember(Order = 57)]
        public bool AssignIdentificationType_filled { set; get; }

        [DataMember(Order = 58)]
        public MultilockUsageEnum MultilockUsage {
            get { return _multilockUsage; }
            set { _multilockUsage = value;
                if (!this.ModelFillCompleted) { this.MultilockUsage_filled = true; } }
        }
        private MultilockUsageEnum _multilockUsage;

        [DataMember(Order = 59)]
        public bool MultilockUsage_filled { set; get; }

        [DataMember(Order = 60)]
        public LockerTypeEnum LockerType {
            get { return _lockerType; }
            set { _lockerType = value;
                if (!this.ModelFillCompleted) { this.LockerType_filled = true; } }
        }
        private LockerTypeEnum _lockerType;

        [DataMember(Order = 61)]
        public bool LockerType_filled { set; get; }

        [DataMember(Order = 62)]
        public bool HolidayExtension {
            get { return _holidayExtension; }
            set { _holidayExtension = value;
                if (!this.ModelFillCompleted) { this.HolidayExtension_filled = true; } }
        }
        private bool _holidayExtension;

        [DataMember(Order = 63)]
        public bool HolidayExtension_filled { set; get; }

        [DataMember(Order = 64)]
        public bool WebkassaChangeStartDate {
            get { return _webkassaChangeStartDate; }
            set { _webkassaChangeStartDate = value;
                if (!this.ModelFillCompleted) { this.WebkassaChangeStartDate_filled = true; } }
        }
        private bool _webkassaChangeStartDate;

        [DataMember(Order = 65)]
        public bool WebkassaChangeStartDate_filled { set; get; }

        [DataMember(Order = 66)]
        public bool ModifyAccessPeriodAllowed {
            get { return _modifyAccessPeriodAllowed; }
            set { _modifyAccessPeriodAllowed = value;
                if (!this.ModelFillCompleted) { this.ModifyAccessPeriodAllowed_filled = true; } }
        }
        private bool _modifyAccessPeriodAllowed;

        [DataMember(Order = 67)]
        public bool ModifyAccessPeriodAllowed_filled { set; get; }

        /// <summary>
        /// Raw byte behind StartDateDetermination_t and SubsequentStartDate_t.
        /// </summary>
        [DataMember(Order = 68)]
        public byte StartDateDetermination {
            get { return _startDateDetermination; }
            set { _startDateDetermination = value;
                if (!this.ModelFillCompleted) { this.StartDateDetermination_filled = true; } }
        }
        private byte _startDateDetermination;

        [DataMember(Order = 69)]
        public bool StartDateDetermination_filled { set; get; }

        [DataMember(Order = 70)]
        public byte StartDateDeterminationNewUser {
            get { return _startDateDeterminationNewUser; }
            set { _startDateDeterminationNewUser = value;
                if (!this.ModelFillCompleted) { this.StartDateDeterminationNewUser_filled = true; } }
        }
        private byte _startDateDeterminationNewUser;

        [DataMember(Order = 71)]
        public bool StartDateDeterminationNewUser_filled { set; get; }

        /// <summary>
        /// Nullable self-referencing foreign key to another REGISTERACCESS, which is exposed as
        /// REGISTERACCESS2. It follows the same pattern as the Register_id setter.
        /// </summary>
        [DataMember(Order = 72)]
        public int? DirectDebitChangeToRegister_id {
            get { return _directDebitChangeToRegister_id; }
            set {
                try
                {
                    _settingFK = true;
                    if (DirectDebitChangeToRegister_id!=value)
                    {
                        // The loaded target is compared by its Register_id, which is the key of
                        // REGISTERACCESS. A mismatch clears REGISTERACCESS2, and
                        // FixupREGISTERACCESS2 removes this entity from the old target's
                        // REGISTERACCESS1. Because _settingFK is true at that point, the key is
                        // not nulled.
                        if (REGISTERACCESS2 != null && REGISTERACCESS2.Register_id != value)
                        {
                            REGISTERACCESS2 = null;
                        }
                        // Assigning null is also stored here. When a target is loaded, it has
                        // already been detached by the check above, because a non-null Register_id
                        // never equals null.
                        _directDebitChangeToRegister_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // The flag is marked in finally, so it is raised even when the value was
                    // unchanged.
                    if (!this.ModelFillCompleted) { this.DirectDebitChangeToRegister_id_filled = true; }
                }
            }
        }
        private int? _directDebitChangeToRegister_id;

        [DataMember(Order = 73)]
        public bool DirectDebitChangeToRegister_id_filled { set; get; }

        [DataMember(Order = 74)]
        public bool ExtendSubscription {
            get { return _extendSubscription; }
            set { _extendSubscription = value;
                if (!this.ModelFillCompleted) { this.ExtendSubscription_filled = true; } }
        }
        private bool _extendSubscription;

        [DataMember(Order = 75)]
        public bool ExtendSubscription_filled { set; get; }

        [DataMember(Order = 76)]
        public int MaxExtensionDays {
            get { return _maxExtensionDays; }
            set { _maxExtensionDays = value;
                if (!this.ModelFillCompleted) { this.MaxExtensionDays_filled = true; } }
        }
        private int _maxExtensionDays;

        [DataMember(Order = 77)]
        public bool MaxExtensionDays_filled { set; get; }

        /// <summary>
        /// Raw byte behind PrintAccessReceipt_t.
        /// </summary>
        [DataMember(Order = 78)]
        public byte PrintAccessReceipt {
            get { return _printAccessReceipt; }
            set { _printAccessReceipt = value;
                if (!this.ModelFillCompleted) { this.PrintAccessReceipt_filled = true; } }
        }
        private byte _printAccessReceipt;

        [DataMember(Order = 79)]
        public bool PrintAccessReceipt_filled { set; get; }

        [DataMember(Order = 80)]
        public DateTime RecordCreated {
            get { return _recordCreated; }
            set { _recordCreated = value;
                if (!this.ModelFillCompleted) { this.RecordCreated_filled = true; } }
        }
        /// <summary>
        /// Both timestamps are set to local time when the object is constructed, through the fields
        /// and not the setters, so their _filled flags stay false until they are assigned
        /// explicitly.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 81)]
        public bool RecordCreated_filled { set; get; }

        [DataMember(Order = 82)]
        public DateTime RecordModified {
            get { return _recordModified; }
            set { _recordModified = value;
                if (!this.ModelFillCompleted) { this.RecordModified_filled = true; } }
        }
        private DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 83)]
        public bool RecordModified_filled { set; get; }

        [DataMember(Order = 84)]
        public Nullable<int> UserSession_id {
            get { return _userSession_id; }
            set { _userSession_id = value;
                if (!this.ModelFillCompleted) { this.UserSession_id_filled = true; } }
        }
        private Nullable<int> _userSession_id;

        [DataMember(Order = 85)]
        public bool UserSession_id_filled { set; get; }

        /// <summary>
        /// Child rows that point at this entity. The getter creates the collection on first access,
        /// so it never returns null while the field holds null.
        /// </summary>
        [DataMember(Order = 86)]
        public virtual ICollection<REGISTERACCESS_ACTIVITY> REGISTERACCESS_ACTIVITY
        {
            get
            {
                if (_rEGISTERACCESS_ACTIVITY == null)
                {
                    // The handler is attached before the collection is stored, so every item added
                    // later gets its REGISTERACCESS set to this entity.
                    var collection = new FixupCollection<REGISTERACCESS_ACTIVITY>();
                    collection.CollectionChanged += FixupREGISTERACCESS_ACTIVITY;
                    _rEGISTERACCESS_ACTIVITY = collection;
                }
                return _rEGISTERACCESS_ACTIVITY;
            }
            set
            {
                // Reassigning the same instance does nothing, which avoids attaching the handler
                // twice.
                if (!ReferenceEquals(_rEGISTERACCESS_ACTIVITY, value))
                {
                    var previousValue = _rEGISTERACCESS_ACTIVITY as FixupCollection<REGISTERACCESS_ACTIVITY>;
                    if (previousValue != null)
                    {
                        // The handler is detached from the old collection so that later edits to
                        // it no longer rewrite back-references to this entity.
                        previousValue.CollectionChanged -= FixupREGISTERACCESS_ACTIVITY;
                    }
                    _rEGISTERACCESS_ACTIVITY = value;
                    // Only a FixupCollection gets the handler. Any other ICollection is stored as
                    // it is, and items added to it do not get their back-reference set.
                    var collection = value as FixupCollection<REGISTERACCESS_ACTIVITY>;
                    if (collection != null)
                    {
                        collection.CollectionChanged += FixupREGISTERACCESS_ACTIVITY;
                    }
                }
            }
        }
        private ICollection<REGISTERACCESS_ACTIVITY> _rEGISTERACCESS_ACTIVITY;

        /// <summary>
        /// Lesson-group child rows, using the same lazy creation and handler wiring as
        /// REGISTERACCESS_ACTIVITY.
        /// </summary>
        [DataMember(Order = 87)]
        public virtual ICollection<REGISTERACCESS_LESSONGROUP> REGISTERACCESS_LESSONGROUP
        {
            get
            {
                if (_rEGISTERACCESS_LESSONGROUP == null)
                {
                    var collection = new FixupCollection<REGISTERACCESS_LESSONGROUP>();
                    collection.CollectionChanged += FixupREGISTERACCESS_LESSONGROUP;
                    _rEGISTERACCESS_LESSONGROUP = collection;
                }
                return _rEGISTERACCESS_LESSONGROUP;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS_LESSONGROUP, value))
                {
                    var previousValue = _rEGISTERACCESS_LESSONGROUP as FixupCollection<REGISTERACCESS_LESSONGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESS_LESSONGROUP;
                    }
                    _rEGISTERACCESS_LESSONGROUP = value;
                    var collection = value as FixupCollection<REGISTERACCESS_LESSONGROUP>;
                    if (collection != null)
                    {
                        collection.CollectionChanged += FixupREGISTERACCESS_LESSONGROUP;
                    }
                }
            }
        }
        private ICollection<REGISTERACCESS_LESSONGROUP> _rEGISTERACCESS_LESSONGROUP;

        /// <summary>
        /// Point-of-sale child rows, using the same lazy creation and handler wiring as
        /// REGISTERACCESS_ACTIVITY.
        /// </summary>
        [DataMember(Order = 88)]
        public virtual ICollection<REGISTERACCESS_POS> REGISTERACCESS_POS
        {
            get
            {
                if (_rEGISTERACCESS_POS == null)
                {
                    var collection = new FixupCollection<REGISTERACCESS_POS>();
                    collection.CollectionChanged += FixupREGISTERACCESS_POS;
                    _rEGISTERACCESS_POS = collection;
                }
                return _rEGISTERACCESS_POS;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS_POS, value))
                {
                    var previousValue = _rEGISTERACCESS_POS as FixupCollection<REGISTERACCESS_POS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESS_POS;
                    }
                    _rEGISTERACCESS_POS = value;
                    var collection = value as FixupCollection<REGISTERACCESS_POS>;
                    if (collection != null)
                    {
                        collection.CollectionChanged += FixupREGISTERACCESS_POS;
                    }
                }
            }
        }
        private ICollection<REGISTERACCESS_POS> _rEGISTERACCESS_POS;

        /// <summary>
        /// Other REGISTERACCESS rows whose REGISTERACCESS2 points at this one, which makes it the
        /// inverse side of DirectDebitChangeToRegister_id. FixupREGISTERACCESS2 may replace this
        /// collection with a writable copy.
        /// </summary>
        [DataMember(Order = 89)]
        public virtual ICollection<REGISTERACCESS> REGISTERACCESS1
        {
            get
            {
                if (_rEGISTERACCESS1 == null)
                {
                    var collection = new FixupCollection<REGISTERACCESS>();
                    collection.CollectionChanged += FixupREGISTERACCESS1;
                    _rEGISTERACCESS1 = collection;
                }
                return _rEGISTERACCESS1;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS1, value))
                {
                    var previousValue = _rEGISTERACCESS1 as FixupCollection<REGISTERACCESS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESS1;
                    }
                    _rEGISTERACCESS1 = value;
                    var collection = value as FixupCollection<REGISTERACCESS>;
                    if (collection != null)
                    {
                        collection.CollectionChanged += FixupREGISTERACCESS1;
                    }
                }
            }
        }
        private ICollection<REGISTERACCESS> _rEGISTERACCESS1;

        /// <summary>
        /// The target of DirectDebitChangeToRegister_id. Setting it moves this entity between the
        /// targets' REGISTERACCESS1 collections and copies the target's Register_id into the key.
        /// </summary>
        [DataMember(Order = 90)]
        public virtual REGISTERACCESS REGISTERACCESS2
        {
            get { return _rEGISTERACCESS2; }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS2, value))
                {
                    // The field is updated before the fixup runs. When the fixup removes this
                    // entity from the old target's collection, FixupREGISTERACCESS1 on that target
                    // then sees REGISTERACCESS2 no longer pointing at it and does not clear the
                    // new value.
                    var previousValue = _rEGISTERACCESS2;
                    _rEGISTERACCESS2 = value;
                    FixupREGISTERACCESS2(previousValue);
                }
            }
        }
        private REGISTERACCESS _rEGISTERACCESS2;

        /// <summary>
        /// Wait-list child rows, using the same lazy creation and handler wiring as
        /// REGISTERACCESS_ACTIVITY.
        /// </summary>
        [DataMember(Order = 91)]
        public virtual ICollection<REGISTERACCESS_WAITLIST> REGISTERACCESS_WAITLIST
        {
            get
            {
                if (_rEGISTERACCESS_WAITLIST == null)
                {
                    var collection = new FixupCollection<REGISTERACCESS_WAITLIST>();
                    collection.CollectionChanged += FixupREGISTERACCESS_WAITLIST;
                    _rEGISTERACCESS_WAITLIST = collection;
                }
                return _rEGISTERACCESS_WAITLIST;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS_WAITLIST, value))
                {
                    var previousValue = _rEGISTERACCESS_WAITLIST as FixupCollection<REGISTERACCESS_WAITLIST>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESS_WAITLIST;
                    }
                    _rEGISTERACCESS_WAITLIST = value;
                    var collection = value as FixupCollection<REGISTERACCESS_WAITLIST>;
                    if (collection != null)
                    {
                        collection.CollectionChanged += FixupREGISTERACCESS_WAITLIST;
                    }
                }
            }
        }
        private ICollection<REGISTERACCESS_WAITLIST> _rEGISTERACCESS_WAITLIST;

        /// <summary>
        /// ACTIVITY rows whose REGISTERACCESS is this entity, kept in step by FixupACTIVITY.
        /// </summary>
        [DataMember(Order = 92)]
        public virtual ICollection<ACTIVITY> ACTIVITY
        {
            get
            {
                if (_aCTIVITY == null)
                {
                    var collection = new FixupCollection<ACTIVITY>();
                    collection.CollectionChanged += FixupACTIVITY;
                    _aCTIVITY = collection;
                }
                return _aCTIVITY;
            }
            set
            {
                if (!ReferenceEquals(_aCTIVITY, value))
                {
                    var previousValue = _aCTIVITY as FixupCollection<ACTIVITY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACTIVITY;
                    }
                    _aCTIVITY = value;
                    var collection = value as FixupCollection<ACTIVITY>;
                    if (collection != null)
                    {
                        collection.CollectionChanged += FixupACTIVITY;
                    }
                }
            }
        }
        private ICollection<ACTIVITY> _aCTIVITY;

        /// <summary>
        /// The register this access belongs to, seen from this side of a one-to-one link. The
        /// REGISTER side holds a single REGISTERACCESS reference and not a collection.
        /// </summary>
        [DataMember(Order = 93)]
        public virtual REGISTER REGISTER
        {
            get { return _rEGISTER; }
            set
            {
                if (!ReferenceEquals(_rEGISTER, value))
                {
                    var previousValue = _rEGISTER;
                    _rEGISTER = value;
                    // The fixup runs only when the reference really changes, and after the field
                    // is updated, so that FixupREGISTER can compare the old and new registers.
                    FixupREGISTER(previousValue);
                }
            }
        }
        private REGISTER _rEGISTER;

        /// <summary>
        /// Runs on every change to REGISTERACCESS_ACTIVITY while that collection is a
        /// FixupCollection. It keeps each child's REGISTERACCESS equal to the collection that holds
        /// it.
        /// </summary>
        private void FixupREGISTERACCESS_ACTIVITY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_ACTIVITY item in e.NewItems)
                {
                    item.REGISTERACCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_ACTIVITY item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here. An item that has
                    // already been reassigned to another parent keeps its new parent.
                    if (ReferenceEquals(item.REGISTERACCESS, this))
                    {
                        item.REGISTERACCESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rule as FixupREGISTERACCESS_ACTIVITY, applied to lesson-group rows.
        /// </summary>
        private void FixupREGISTERACCESS_LESSONGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_LESSONGROUP item in e.NewItems)
                {
                    item.REGISTERACCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_LESSONGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTERACCESS, this))
                    {
                        item.REGISTERACCESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rule, applied to point-of-sale rows.
        /// </summary>
        private void FixupREGISTERACCESS_POS(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_POS item in e.NewItems)
                {
                    item.REGISTERACCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_POS item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTERACCESS, this))
                    {
                        item.REGISTERACCESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Inverse side of the self-reference. Adding an entity here sets that entity's
        /// REGISTERACCESS2 to this one, which through its own fixup also sets its
        /// DirectDebitChangeToRegister_id to this Register_id.
        /// </summary>
        private void FixupREGISTERACCESS1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS item in e.NewItems)
                {
                    // When the added item's REGISTERACCESS2 is already this entity, the setter's
                    // ReferenceEquals check makes the assignment a no-op, so the add does not
                    // recurse.
                    item.REGISTERACCESS2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS item in e.OldItems)
                {
                    // Clearing goes through the REGISTERACCESS2 setter. Its fixup then nulls the
                    // item's DirectDebitChangeToRegister_id, because _settingFK is false on that
                    // item.
                    if (ReferenceEquals(item.REGISTERACCESS2, this))
                    {
                        item.REGISTERACCESS2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Moves this entity out of the previous target's REGISTERACCESS1, adds it to the new
        /// target's collection, and syncs DirectDebitChangeToRegister_id to the new target's
        /// Register_id.
        /// </summary>
        private void FixupREGISTERACCESS2(REGISTERACCESS previousValue)
        {
            // Remove fails on a read-only collection, so the old target's members are first copied
            // into a new FixupCollection. Assigning that copy through the property setter attaches
            // FixupREGISTERACCESS1 to it.
            if (previousValue != null && previousValue.REGISTERACCESS1.IsReadOnly)
            {
                var collection = new FixupCollection<REGISTERACCESS>();
                foreach (var item in previousValue.REGISTERACCESS1)
                {
                    collection.Add(item);
                }
                previousValue.REGISTERACCESS1 = collection;
            }
            // The Contains check lets the removal be skipped when this entity is not in the old
            // target's collection.
            if (previousValue != null && previousValue.REGISTERACCESS1.Contains(this))
            {
                previousValue.REGISTERACCESS1.Remove(this);
            }

            if (REGISTERACCESS2 != null)
            {
                // The Contains check prevents a duplicate entry when the link was created from the
                // collection side, which has already added this entity.
                if (!REGISTERACCESS2.REGISTERACCESS1.Contains(this))
                {
                    REGISTERACCESS2.REGISTERACCESS1.Add(this);
                }
                // Writing the key goes through its setter. That setter finds REGISTERACCESS2
                // already matching the new value, so it leaves the navigation alone and only
                // stores the key.
                if (DirectDebitChangeToRegister_id != REGISTERACCESS2.Register_id)
                {
                    DirectDebitChangeToRegister_id = REGISTERACCESS2.Register_id;
                }
            }
            else if (!_settingFK)
            {
                // A cleared navigation nulls the key only outside a key setter. Inside
                // DirectDebitChangeToRegister_id's setter the new key is being written, and
                // nulling it here would overwrite that value.
                DirectDebitChangeToRegister_id = null;
            }
        }

        /// <summary>
        /// Same back-reference rule as the other collection handlers, applied to wait-list rows.
        /// </summary>
        private void FixupREGISTERACCESS_WAITLIST(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_WAITLIST item in e.NewItems)
                {
                    item.REGISTERACCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_WAITLIST item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTERACCESS, this))
                    {
                        item.REGISTERACCESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rule, applied to ACTIVITY rows through their REGISTERACCESS
        /// property.
        /// </summary>
        private void FixupACTIVITY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACTIVITY item in e.NewItems)
                {
                    item.REGISTERACCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACTIVITY item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTERACCESS, this))
                    {
                        item.REGISTERACCESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the one-to-one link between this entity and REGISTER consistent on both sides and
        /// copies the register's id into Register_id.
        /// </summary>
        private void FixupREGISTER(REGISTER previousValue)
        {
            // The old register is detached only if it still points at this entity, so a register
            // that has already been linked to another access is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.REGISTERACCESS, this))
            {
                previousValue.REGISTERACCESS = null;
            }

            if (REGISTER != null)
            {
                // Sets the register's single back-reference to this entity, which replaces any
                // access it pointed to before.
                REGISTER.REGISTERACCESS = this;
                // Only a non-null register changes the key. Clearing REGISTER leaves Register_id
                // unchanged, since the column is a non-nullable int.
                if (Register_id != REGISTER.Register_id)
                {
                    Register_id = REGISTER.Register_id;
                }
            }
        }

    }
}
