/*
 * SCHEDULE is a serializable data entity for a schedule record. While ModelFillCompleted is false,
 * every primitive setter also sets a matching *_filled flag, so callers can tell which fields were
 * assigned while the object was being populated. Once ModelFillCompleted is true, setters store
 * values without touching the flags. The three navigation properties keep the related object's
 * SCHEDULE back-reference in step through the Fixup methods. The unmapped *_t properties translate
 * between stored values and editing values: DEFAULT_DATE stands for an empty date, bytes become
 * WeekDayEnum, null becomes an Undefined enum member, and the repetition end date is shifted by
 * one day.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Model.Extensions;


namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference=true makes the DataContract serializer preserve object identity. The navigation
    /// properties point back at this SCHEDULE through their own SCHEDULE property, so these cycles
    /// need that to serialize.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [DataServiceKey("Schedule_id")]
    [DataServiceEntity]
    public class SCHEDULE : IW10Entity 
    {
        #region Primitive Properties

        /// <summary>
        /// With Order=1 this flag comes before every value member in the serialized order, so it is
        /// read before the setters that check it run during deserialization.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted {get; set;}

        
        private int _schedule_id;
        /// <summary>
        /// Each *_filled flag is a DataMember ordered right after its value. On deserialization the
        /// value's setter may set the flag first, and the serialized flag then overwrites it. For
        /// example, Schedule_id (Order 2) marks Schedule_id_filled, and then Order 3 replaces that
        /// mark with the stored flag.
        /// </summary>
        [DataMember(Order=2)]
        public int Schedule_id
        {
            get
            {
                return _schedule_id;
            }
            set
            {
                _schedule_id = value;

                // Setters only ever set a flag to true, never back to false. Assigning the same
                // value again still marks it. Setting ModelFillCompleted to true freezes the flags
                // at their current state.
                if (!ModelFillCompleted)
                    Schedule_id_filled = true;
            }
        }
        [DataMember(Order=3)]
        public bool Schedule_id_filled { get; set; }
        

        /// <summary>
        /// The field starts as an empty string, so the getter never returns null. The setter does
        /// not shorten input; the 50-character limit exists only as an annotation for code that
        /// validates it.
        /// </summary>
        private string _description="";
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [DataMember(Order = 4)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // A null assignment is stored as string.Empty, yet Description_filled is still
                // marked just as for any other value.
                if (value!=null)
                    _description = value;
                else
                    _description = string.Empty;

                if (!ModelFillCompleted)
                    Description_filled = true;
            }
        }
        [DataMember(Order=5)]
        public bool Description_filled { get; set; }
        

        private Nullable<System.DateTime> _startDate;
        [DataMember(Order=6)]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;

                if (!ModelFillCompleted)
                    StartDate_filled = true;
            }
        }
        [DataMember(Order=7)]
        public bool StartDate_filled { get; set; }
        

        private Nullable<System.DateTime> _endDate;
        [DataMember(Order=8)]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;

                if (!ModelFillCompleted)
                    EndDate_filled = true;
            }
        }
        [DataMember(Order=9)]
        public bool EndDate_filled { get; set; }
        

        private Nullable<System.DateTime> _startTime;
        /// <summary>
        /// The time members use Orders 34–37, after RepetitionEndDate (33), so in the serialized
        /// order they come after the other primitive members rather than next to the dates.
        /// </summary>
        [DataMember(Order=34)]
        public Nullable<System.DateTime> StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;

                if (!ModelFillCompleted)
                    StartTime_filled = true;
            }
        }
        [DataMember(Order=35)]
        public bool StartTime_filled { get; set; }
        

        private Nullable<System.DateTime> _endTime;
        [DataMember(Order=36)]
        public Nullable<System.DateTime> EndTime
        {
            get
            {
                return _endTime;
            }
            set
            {
                _endTime = value;

                if (!ModelFillCompleted)
                    EndTime_filled = true;
            }
        }
        [DataMember(Order=37)]
        public bool EndTime_filled { get; set; }
        

        /// <summary>
        /// The raw byte is stored as is; StartWeekDay_t converts it to and from WeekDayEnum.
        /// </summary>
        private Nullable<byte> _startWeekDay;
        [DataMember(Order=10)]
        public Nullable<byte> StartWeekDay
        {
            get
            {
                return _startWeekDay;
            }
            set
            {
                _startWeekDay = value;

                if (!ModelFillCompleted)
                    StartWeekDay_filled = true;
            }
        }
        [DataMember(Order=11)]
        public bool StartWeekDay_filled { get; set; }
        

        private Nullable<byte> _endWeekDay;
        [DataMember(Order=12)]
        public Nullable<byte> EndWeekDay
        {
            get
            {
                return _endWeekDay;
            }
            set
            {
                _endWeekDay = value;

                if (!ModelFillCompleted)
                    EndWeekDay_filled = true;
            }
        }
        [DataMember(Order=13)]
        public bool EndWeekDay_filled { get; set; }
        

        /// <summary>
        /// Null here means no strategy is stored; RepetitionStrategy_t reports that case as
        /// RepetitionStrategyEnum.Undefined.
        /// </summary>
        private Nullable<RepetitionStrategyEnum> _repetitionStrategy;
        [DataMember(Order=14)]
        public Nullable<RepetitionStrategyEnum> RepetitionStrategy
        {
            get
            {
                return _repetitionStrategy;
            }
            set
            {
                _repetitionStrategy = value;

                if (!ModelFillCompleted)
                    RepetitionStrategy_filled = true;
            }
        }
        [DataMember(Order=15)]
        public bool RepetitionStrategy_filled { get; set; }


        private bool _itemEnabled;
        [DataMember(Order=16)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;

                if (!ModelFillCompleted)
                    ItemEnabled_filled = true;
            }
        }
        [DataMember(Order=17)]
        public bool ItemEnabled_filled { get; set; }
        

        private bool _itemDeleted;
        [DataMember(Order=18)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;

                if (!ModelFillCompleted)
                    ItemDeleted_filled = true;
            }
        }
        [DataMember(Order=19)]
        public bool ItemDeleted_filled { get; set; }
        

        private int _displayOrder;
        [DataMember(Order=20)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder = value;

                if (!ModelFillCompleted)
                    DisplayOrder_filled = true;
            }
        }
        [DataMember(Order=21)]
        public bool DisplayOrder_filled { get; set; }
        

        private int _displayOrderComputed;
        [DataMember(Order=22)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;

                if (!ModelFillCompleted)
                    DisplayOrderComputed_filled = true;
            }
        }
        [DataMember(Order=23)]
        public bool DisplayOrderComputed_filled { get; set; }
        

        /// <summary>
        /// The initializer sets the creation time without going through the setter, so
        /// RecordCreated_filled stays false until the property itself is assigned. The same holds
        /// for RecordModified.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=24)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;

                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
        [DataMember(Order=25)]
        public bool RecordCreated_filled { get; set; }
        

        private System.DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order=26)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;

                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
        [DataMember(Order=27)]
        public bool RecordModified_filled { get; set; }
        

        private Nullable<int> _userSession_id;
        [DataMember(Order=28)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;

                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        [DataMember(Order=29)]
        public bool UserSession_id_filled { get; set; }
        

        private Nullable<int> _interval;
        [DataMember(Order=30)]
        public Nullable<int> Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;

                if (!ModelFillCompleted)
                    Interval_filled = true;
            }
        }
        [DataMember(Order=31)]
        public bool Interval_filled { get; set; }
        

        /// <summary>
        /// The raw value is kept here; RepetitionEndDate_t exposes it one day later.
        /// </summary>
        private Nullable<System.DateTime> _repetitionEndDate;
        [DataMember(Order=32)]
        public Nullable<System.DateTime> RepetitionEndDate
        {
            get
            {
                return _repetitionEndDate;
            }
            set
            {
                _repetitionEndDate = value;

                if (!ModelFillCompleted)
                    RepetitionEndDate_filled = true;
            }
        }
        [DataMember(Order=33)]
        public bool RepetitionEndDate_filled { get; set; }
        

        #endregion

        #region Navigation Properties
        private CLOSINGPERIOD _cLOSINGPERIOD;
        [DataMember(Order=38)]
        public virtual CLOSINGPERIOD CLOSINGPERIOD
        {
            get
            {
                return _cLOSINGPERIOD;
            }
            set
            {
                // Assigning the instance that is already stored does nothing, so a repeated
                // assignment from the related object's side ends here instead of running the fixup
                // again.
                if (!object.ReferenceEquals(_cLOSINGPERIOD, value))
                {
                    var previousValue = _cLOSINGPERIOD;
                    // The field must be assigned before the fixup, because FixupCLOSINGPERIOD
                    // reads this.CLOSINGPERIOD to find the new value.
                    _cLOSINGPERIOD = value;
                    FixupCLOSINGPERIOD(previousValue);
                }
            }
        }


        private OPENINGPERIOD _oPENINGPERIOD;
        [DataMember(Order=39)]
        public virtual OPENINGPERIOD OPENINGPERIOD
        {
            get
            {
                return _oPENINGPERIOD;
            }
            set
            {
                if (!object.ReferenceEquals(_oPENINGPERIOD, value))
                {
                    var previousValue = _oPENINGPERIOD;
                    _oPENINGPERIOD = value;
                    FixupOPENINGPERIOD(previousValue);
                }
            }
        }


        private OBJECTSCHEDULE _oBJECTSCHEDULE;
        [DataMember(Order=40)]
        public virtual OBJECTSCHEDULE OBJECTSCHEDULE
        {
            get
            {
                return _oBJECTSCHEDULE;
            }
            set
            {
                if (!object.ReferenceEquals(_oBJECTSCHEDULE, value))
                {
                    var previousValue = _oBJECTSCHEDULE;
                    _oBJECTSCHEDULE = value;
                    FixupOBJECTSCHEDULE(previousValue);
                }
            }
        }

        #endregion

        #region Fixups

        /// <summary>
        /// The fixup detaches the previous period only if it still points at this schedule, so a
        /// period already moved to another schedule is left alone. It then points the new period
        /// back here. For example, moving from P to Q sets P.SCHEDULE to null if it was this
        /// object, then sets Q.SCHEDULE to this object.
        /// </summary>
        private void FixupCLOSINGPERIOD(CLOSINGPERIOD previousValue)
        {
            if (previousValue != null && previousValue.SCHEDULE == this)
            {
                previousValue.SCHEDULE = null;
            }

            if (this.CLOSINGPERIOD != null)
            {
                this.CLOSINGPERIOD.SCHEDULE = this;
            }
        }

        /// <summary>
        /// Same two steps as FixupCLOSINGPERIOD, applied to the OPENINGPERIOD relation.
        /// </summary>
        private void FixupOPENINGPERIOD(OPENINGPERIOD previousValue)
        {
            if (previousValue != null && previousValue.SCHEDULE == this)
            {
                previousValue.SCHEDULE = null;
            }

            if (this.OPENINGPERIOD != null)
            {
                this.OPENINGPERIOD.SCHEDULE = this;
            }
        }

        /// <summary>
        /// Same two steps as FixupCLOSINGPERIOD, applied to the OBJECTSCHEDULE relation.
        /// </summary>
        private void FixupOBJECTSCHEDULE(OBJECTSCHEDULE previousValue)
        {
            if (previousValue != null && previousValue.SCHEDULE == this)
            {
                previousValue.SCHEDULE = null;
            }

            if (this.OBJECTSCHEDULE != null)
            {
                this.OBJECTSCHEDULE.SCHEDULE = this;
            }
        }
        #endregion

        #region Additional

        /// <summary>
        /// NotMapped keeps this out of the data mapping, and it has no DataMember, so it is not
        /// serialized. It only views StartDate, using GaldaRexEntities.DEFAULT_DATE in place of
        /// null.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        [Required]
        public DateTime? DateStart_t
        {
            get
            {
                DateTime? result = StartDate;
                // The comparison is lifted over Nullable. A null StartDate is not equal to
                // DEFAULT_DATE and passes through as null, so both null and the sentinel read as
                // null.
                if (result == GaldaRexEntities.DEFAULT_DATE)
                    result = null;
                return result;
            }
            set
            {
                // This setter never writes null to StartDate: clearing the field stores
                // DEFAULT_DATE instead. Either way StartDate_filled is marked while filling is
                // open.
                if (value.HasValue)
                    StartDate = value.Value;
                else
                    StartDate = GaldaRexEntities.DEFAULT_DATE;
            }
        }


        /// <summary>
        /// Mirror of DateStart_t for EndDate: DEFAULT_DATE or null read as null, and null is
        /// written as DEFAULT_DATE.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        [Required]
        public DateTime? DateEnd_t
        {
            get
            {
                DateTime? result = EndDate;
                if (result == GaldaRexEntities.DEFAULT_DATE)
                    result = null;
                return result;
            }
            set
            {
                if (value.HasValue)
                    EndDate = value.Value;
                else
                    EndDate = GaldaRexEntities.DEFAULT_DATE;
            }
        }


        /// <summary>
        /// Time counterpart of DateStart_t. The whole DateTime, date and time of day, is compared
        /// with DEFAULT_DATE, so only an exact match reads as empty.
        /// </summary>
        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public Nullable<DateTime> TimeStart_t
        {
            get
            {
                // As DateStart_t, DEFAULT_DATE reads as null, so a null written reads back as null.
                return StartTime == GaldaRexEntities.DEFAULT_DATE ? null : StartTime;
            }
            set
            {
                if (value.HasValue)
                    StartTime = value.Value;
                else
                    StartTime = GaldaRexEntities.DEFAULT_DATE;
            }
        }



        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public Nullable<DateTime> TimeEnd_t
        {
            get
            {
                // Same mapping as TimeStart_t: an EndTime equal to DEFAULT_DATE reads as null, and
                // any other value, including null, is returned unchanged.
                return EndTime == GaldaRexEntities.DEFAULT_DATE ? null : EndTime;
            }
            set
            {
                // Clearing the end time stores DEFAULT_DATE, not null.
                if (value.HasValue)
                    EndTime = value.Value;
                else
                    EndTime = GaldaRexEntities.DEFAULT_DATE;
            }
        }



        /// <summary>
        /// A null StartWeekDay reads as WeekDayEnum.Undefined. Any stored byte is converted by
        /// EnumHelper.ByteToEnum.
        /// </summary>
        [NotMapped]
        public WeekDayEnum StartWeekDay_t
        {
            get
            {
                if (StartWeekDay.HasValue == false)
                    return WeekDayEnum.Undefined;
                    
                return GaldaRex.Gpl.EnumHelper.ByteToEnum<WeekDayEnum>(StartWeekDay.Value);
            }
            set
            {
                // Every assigned enum value, including Undefined, is converted to a byte, so after
                // this setter StartWeekDay always has a value. Reading it back goes through the
                // byte conversion, not the null branch.
                StartWeekDay = GaldaRex.Gpl.EnumHelper.EnumToByte<WeekDayEnum>(value);
            }
        }

        
        /// <summary>
        /// Mirror of StartWeekDay_t for EndWeekDay, with the same null-to-Undefined read and an
        /// always-present byte on write.
        /// </summary>
        [NotMapped]
        public WeekDayEnum EndWeekDay_t
        {
            get
            {
                if (EndWeekDay.HasValue == false)
                    return WeekDayEnum.Undefined;

                return GaldaRex.Gpl.EnumHelper.ByteToEnum<WeekDayEnum>(EndWeekDay.Value);
            }
            set
            {
                EndWeekDay = GaldaRex.Gpl.EnumHelper.EnumToByte<WeekDayEnum>(value);
            }
        }



        /// <summary>
        /// Null reads as Undefined. Writing Undefined stores it as a real value, so
        /// RepetitionStrategy.HasValue becomes true and the null state cannot be restored through
        /// this property.
        /// </summary>
        [NotMapped]
        public RepetitionStrategyEnum RepetitionStrategy_t
        {
            get
            {
                if (RepetitionStrategy.HasValue == false)
                    return RepetitionStrategyEnum.Undefined;
                    
                return RepetitionStrategy.Value;
            }
            set
            {
                RepetitionStrategy = value;
            }
        }



        /// <summary>
        /// This property is read-only and not nullable. A stored end date D comes back as D plus
        /// one day (midnight of D gives midnight of the next day). With no stored date it returns
        /// the DEFAULT_DATE sentinel rather than null.
        /// </summary>
        [NotMapped]
        public DateTime RepetitionEndDate_t
        {
            get
            {
                // AddDays throws ArgumentOutOfRangeException if the stored value is less than one
                // day before DateTime.MaxValue.
                if (RepetitionEndDate.HasValue)
                    return RepetitionEndDate.Value.AddDays(1.0);
                    
                return GaldaRexEntities.DEFAULT_DATE;
            }
        }


        #endregion
    }
}
