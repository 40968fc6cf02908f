/*
 * Defines a lesson entity with a required lesson time, an optional instructor, start and end
 * times, a cancellation status and a collection of STUDENT_LESSON links. Scalar setters mark
 * _filled flags while ModelFillCompleted is false. The LessonTime_id and Person_id setters work
 * together with FixupLESSONTIME and FixupINSTRUCTOR to keep each foreign key consistent with its
 * navigation property and with the LESSON collection on the related object. _settingFK stops a key
 * change from being undone while the stale navigation is cleared. CancelledStatus_t offers an enum
 * view of the stored status byte.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Lesson_id")]
    public class LESSON : IW10Entity
    {
        #region Enums

        /// <summary>
        /// Typed form of the CancelledStatus byte, reached through CancelledStatus_t. Undefined is
        /// the zero member, and a new LESSON's byte is 0.
        /// </summary>
        public enum CancellationStatusEnum
        { 
            Undefined = 0,
            NotCanceled = 1,
            CanceledByClosingPeriod = 2,
            CanceledManually = 3
        }
        #endregion Enums

        #region Properties
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int Lesson_id
        {
            get { return _lesson_id; }
            set
            {
                _lesson_id = value;

                if (!ModelFillCompleted)
                {
                    Lesson_id_filled = true;
                }
            }
        }
        private int _lesson_id;

        [DataMember(Order = 3)]
        public bool Lesson_id_filled { get; set; }

        /// <summary>
        /// Foreign key kept in step with LESSONTIME. It is a non-nullable int, so it cannot express
        /// "no lesson time".
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public int LessonTime_id
        {
            get { return _lessonTime_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_lessonTime_id != value)
                    {
                        // A loaded LESSONTIME with a different id is dropped, which also removes
                        // this lesson from that object's LESSON collection through
                        // FixupLESSONTIME. The new id is then stored. Example: id 4 with
                        // LESSONTIME 4 loaded, set to 9, ends with LESSONTIME null and id 9.
                        if (LESSONTIME != null && LESSONTIME.LessonTime_id != value)
                        {
                            LESSONTIME = null;
                        }
                        _lessonTime_id = value;
                    }
                }
                finally
                {
                    // Runs even if clearing the navigation throws, so _settingFK is not left
                    // raised. The _filled mark is set here even when the value was unchanged.
                    _settingFK = false;

                    if (!ModelFillCompleted)
                    {
                        LessonTime_id_filled = true;
                    }
                }
            }
        }
        private int _lessonTime_id;

        [DataMember(Order = 5)]
        public bool LessonTime_id_filled { get; set; }

        [DataMember(Order = 6)]
        public DateTime DateTimeStart
        {
            get { return _dateTimeStart; }
            set
            {
                _dateTimeStart = value;

                if (!ModelFillCompleted)
                {
                    DateTimeStart_filled = true;
                }
            }
        }
        /// <summary>
        /// Both start and end begin at the shared default date rather than the current time; they
        /// are not marked filled until assigned.
        /// </summary>
        private DateTime _dateTimeStart = GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 7)]
        public bool DateTimeStart_filled { get; set; }

        [DataMember(Order = 8)]
        public DateTime DateTimeEnd
        {
            get { return _dateTimeEnd; }
            set
            {
                _dateTimeEnd = value;

                if (!ModelFillCompleted)
                {
                    DateTimeEnd_filled = true;
                }
            }
        }
        private DateTime _dateTimeEnd = GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 9)]
        public bool DateTimeEnd_filled { get; set; }

        [DataMember(Order = 10)]
        public int? Person_id
        {
            get { return _person_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_person_id != value)
                    {
                        // Example: Person_id 5 with INSTRUCTOR 5 loaded, set to 7. INSTRUCTOR is
                        // cleared, and FixupINSTRUCTOR removes the lesson from that instructor's
                        // list. Because _settingFK is true, FixupINSTRUCTOR does not null the key,
                        // and 7 is stored.
                        if (INSTRUCTOR != null && INSTRUCTOR.Person_id != value)
                        {
                            INSTRUCTOR = null;
                        }
                        _person_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;

                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
        private int? _person_id;

        [DataMember(Order = 11)]
        public bool Person_id_filled { get; set; }

        /// <summary>
        /// Raw stored status; CancelledStatus_t converts it to and from CancellationStatusEnum.
        /// </summary>
        [DataMember(Order = 12)]
        public byte CancelledStatus
        {
            get { return _cancelledStatus; }
            set
            {
                _cancelledStatus = value;

                if (!ModelFillCompleted)
                {
                    CancelledStatus_filled = true;
                }
            }
        }
        private byte _cancelledStatus;

        [DataMember(Order = 13)]
        public bool CancelledStatus_filled { get; set; }

        [DataMember(Order = 14)]
        [MaxLength(200)]
        public string CancelledReason
        {
            get { return _cancelledReason; }
            set
            {
                // Null becomes an empty string, so CancelledReason never returns null.
                // MaxLength(200) is declared only, not checked here.
                if (value != null)
                {
                    _cancelledReason = value;
                }
                else
                {
                    _cancelledReason = string.Empty;
                }


                if (!ModelFillCompleted)
                {
                    CancelledReason_filled = true;
                }
            }
        }
        private string _cancelledReason = "";

        [DataMember(Order = 15)]
        public bool CancelledReason_filled { get; set; }

        [DataMember(Order = 16)]
        [MaxLength(1024)]
        public string Remark
        {
            get { return _remark; }
            set
            {
                // Same null-to-empty rule. The 1024 limit is not enforced by the setter.
                if (value != null)
                {
                    _remark = value;
                }
                else
                {
                    _remark = string.Empty;
                }


                if (!ModelFillCompleted)
                {
                    Remark_filled = true;
                }
            }
        }
        private string _remark = "";

        [DataMember(Order = 17)]
        public bool Remark_filled { get; set; }

        [DataMember(Order = 18)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;

                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        private DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 19)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 20)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;

                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        private DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 21)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 22)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;

                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        private int? _userSession_id;

        [DataMember(Order = 23)]
        public bool UserSession_id_filled { get; set; }
        #endregion Properties

        #region Navigation properties

        /// <summary>
        /// The new value is stored before FixupINSTRUCTOR runs, so the fixup sees the new
        /// instructor through the property and the old one through its parameter.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual INSTRUCTOR INSTRUCTOR
        {
            get { return _iNSTRUCTOR; }
            set
            {
                if (!ReferenceEquals(_iNSTRUCTOR, value))
                {
                    var previousValue = _iNSTRUCTOR;
                    _iNSTRUCTOR = value;
                    FixupINSTRUCTOR(previousValue);
                }
            }
        }
        private INSTRUCTOR _iNSTRUCTOR;

        [DataMember(Order = 25)]
        public virtual LESSONTIME LESSONTIME
        {
            get { return _lESSONTIME; }
            set
            {
                if (!ReferenceEquals(_lESSONTIME, value))
                {
                    var previousValue = _lESSONTIME;
                    _lESSONTIME = value;
                    FixupLESSONTIME(previousValue);
                }
            }
        }
        private LESSONTIME _lESSONTIME;

        [DataMember(Order = 26)]
        public virtual ICollection<STUDENT_LESSON> STUDENT_LESSON
        {
            get    {
            if (_sTUDENT_LESSON == null)
            {
                var newCollection = new FixupCollection<STUDENT_LESSON>();
                newCollection.CollectionChanged += FixupSTUDENT_LESSON;
                _sTUDENT_LESSON = newCollection;
            }
            return _sTUDENT_LESSON;
            }
            set    {
            if (!ReferenceEquals(_sTUDENT_LESSON, value))
            {
                var previousValue = _sTUDENT_LESSON as FixupCollection<STUDENT_LESSON>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupSTUDENT_LESSON;
                }
                _sTUDENT_LESSON = value;
                var newValue = value as FixupCollection<STUDENT_LESSON>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupSTUDENT_LESSON;
                }
            }
            }
        }
        private ICollection<STUDENT_LESSON> _sTUDENT_LESSON;


        #endregion Navigation properties

        #region Association fixing

        /// <summary>
        /// True only while a key setter is running. It tells FixupINSTRUCTOR that a null INSTRUCTOR
        /// came from a key change, so Person_id must not be reset.
        /// </summary>
        private bool _settingFK;

        private void FixupINSTRUCTOR(INSTRUCTOR previousValue)
        {
            // Remove on a read-only collection is not allowed, so the old instructor's list is
            // first replaced with a FixupCollection copy holding the same lessons.
            if (previousValue != null && previousValue.LESSON.IsReadOnly)
            {
                var collection = new FixupCollection<LESSON>();
                foreach (var item in previousValue.LESSON)
                {
                    collection.Add(item);
                }
                previousValue.LESSON = collection;
            }
            if (previousValue != null && previousValue.LESSON.Contains(this))
            {
                previousValue.LESSON.Remove(this);
            }

            if (INSTRUCTOR != null)
            {
                // The Contains check keeps the lesson from being listed twice when the
                // instructor's collection already holds it.
                if (!INSTRUCTOR.LESSON.Contains(this))
                {
                    INSTRUCTOR.LESSON.Add(this);
                }
                if (Person_id != INSTRUCTOR.Person_id)
                {
                    // Goes through the Person_id setter. There, INSTRUCTOR.Person_id equals the
                    // new value, so the navigation just set is kept.
                    Person_id = INSTRUCTOR.Person_id;
                }
            }
            else if (!_settingFK)
            {

                // Reached only when INSTRUCTOR was cleared directly, not from the Person_id
                // setter. That direct clear nulls the key, whereas a key change keeps the key the
                // setter is writing.
                Person_id = default(Nullable<int>);
            }
        }
        
        /// <summary>
        /// Mirrors FixupINSTRUCTOR, except that clearing LESSONTIME leaves LessonTime_id at its old
        /// value. The key is a non-nullable int, so no reset branch exists.
        /// </summary>
        private void FixupLESSONTIME(LESSONTIME previousValue)
        {
        if (previousValue != null && previousValue.LESSON.IsReadOnly)
        {
            var collection = new FixupCollection<LESSON>();
            foreach (var item in previousValue.LESSON)
            {
                collection.Add(item);
            }
            previousValue.LESSON = collection;
        }

        if (previousValue != null && previousValue.LESSON.Contains(this))
        {
            previousValue.LESSON.Remove(this);
        }

        if (LESSONTIME != null)
        {
            if (!LESSONTIME.LESSON.Contains(this))
            {
                LESSONTIME.LESSON.Add(this);
            }
            if (LessonTime_id != LESSONTIME.LessonTime_id)
            {
                LessonTime_id = LESSONTIME.LessonTime_id;
            }
        }
        }
        
        /// <summary>
        /// Sets each added link's LESSON to this lesson. A removed link is cleared only if it still
        /// points here, so one already moved to another lesson keeps that lesson.
        /// </summary>
        private void FixupSTUDENT_LESSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (STUDENT_LESSON item in e.NewItems)
            {
                item.LESSON = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (STUDENT_LESSON item in e.OldItems)
            {
                if (ReferenceEquals(item.LESSON, this))
                {
                    item.LESSON = null;
                }
            }
        }

        }
        
        #endregion

        #region Temporary properties

        /// <summary>
        /// Not mapped or serialized. Reads and writes go through EnumHelper conversions on
        /// CancelledStatus, so the byte stays the stored value and setting this also marks
        /// CancelledStatus_filled.
        /// </summary>
        [NotMapped]
        public CancellationStatusEnum CancelledStatus_t
        {
            get { return EnumHelper.ByteToEnum<CancellationStatusEnum>(this.CancelledStatus); }
            set { this.CancelledStatus = EnumHelper.EnumToByte<CancellationStatusEnum>(value); }
        }
        #endregion
    }

}
