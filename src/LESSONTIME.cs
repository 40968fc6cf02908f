/*
 * Holds one weekly lesson slot: a weekday, a from and till time, display ordering and audit
 * stamps. It links to one lesson group and owns lists of lessons and preferred lesson times. While
 * ModelFillCompleted is false, every persisted setter marks a matching _filled flag, so the code
 * that fills the object can tell which fields were actually assigned. The navigation properties
 * keep both ends of each relation in step. Assigning LESSONGROUP moves this object between the
 * groups' LESSONTIME collections and copies the group's StudentGroup_id, and adding or removing
 * items in LESSON or PREFERREDLESSONTIME sets or clears those items' LESSONTIME back-reference.
 * The unmapped _t properties convert the stored byte and date values for display and input.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using Gpl = GaldaRex.Gpl;
using Elvirio = GaldaRex.Model;
using Resources = GaldaRex.Model.Resources;
using Extensions = GaldaRex.Model.Extensions;


namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the parent and
    /// child cycles built by the fixup code below serialize without endless recursion; each
    /// DataMember Order fixes that member's position in the serialized form.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("LessonTime_id")]
    public class LESSONTIME : IW10Entity
    {
        /// <summary>
        /// Switch for the _filled tracking: while it is false each setter below marks its flag, and
        /// once it is true setters only change the value; no setter ever clears a flag, so flags
        /// set earlier stay true.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _lessonTime_id;
        [DataMember(Order = 2)]
        public int LessonTime_id
        {
            get { return _lessonTime_id; }
            set
            {
                _lessonTime_id = value;
                if (false == ModelFillCompleted) LessonTime_id_filled = true;
            }
        }
        [DataMember(Order = 3)]
        public bool LessonTime_id_filled { get; set; }
        private int _studentGroup_id;
        /// <summary>
        /// Unlike the plain setters, this one does nothing when the value is unchanged, so
        /// assigning the current value (0 on a new object) leaves StudentGroup_id_filled false.
        /// </summary>
        [DataMember(Order = 4), Required]
        public int StudentGroup_id
        {
            get { return _studentGroup_id; }
            set
            {
                if (_studentGroup_id != value)
                {
                    // A linked group with a different id would contradict the new key, so the
                    // navigation is dropped; setting LESSONGROUP to null runs FixupLESSONGROUP,
                    // which removes this object from that group's LESSONTIME collection. When
                    // FixupLESSONGROUP itself copies the group's id here, the ids match and the
                    // link is kept.
                    if (LESSONGROUP != null && LESSONGROUP.StudentGroup_id != value)
                    {
                        // it is possible that the child item have been fixed up to another step group
                        LESSONGROUP = null;
                    }
                    _studentGroup_id = value;
                    if (false == ModelFillCompleted) StudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool StudentGroup_id_filled { get; set; }
        private bool _itemEnabled;
        [DataMember(Order = 6)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (false == ModelFillCompleted) ItemEnabled_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool ItemEnabled_filled { get; set; }
        private bool _itemDeleted;
        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (false == ModelFillCompleted) ItemDeleted_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool ItemDeleted_filled { get; set; }
        private byte _weekDay;
        [DataMember(Order = 10)]
        public byte WeekDay
        {
            get { return _weekDay; }
            set
            {
                _weekDay = value;
                if (false == ModelFillCompleted) WeekDay_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool WeekDay_filled { get; set; }
        /// <summary>
        /// Starts at the DEFAULT_DATE sentinel, which FromTime_t reports as null; a field
        /// initializer bypasses the setter, so FromTime_filled stays false until FromTime is
        /// actually assigned.
        /// </summary>
        private DateTime _fromTime = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 12)]
        public DateTime FromTime
        {
            get { return _fromTime; }
            set
            {
                _fromTime = value;
                if (false == ModelFillCompleted) FromTime_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool FromTime_filled { get; set; }
        /// <summary>
        /// Same sentinel start as FromTime, read as null through TillTime_t.
        /// </summary>
        private DateTime _tillTime = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 14)]
        public DateTime TillTime
        {
            get { return _tillTime; }
            set
            {
                _tillTime = value;
                if (false == ModelFillCompleted) TillTime_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool TillTime_filled { get; set; }
        private int _displayOrder;
        [DataMember(Order = 16)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (false == ModelFillCompleted) DisplayOrder_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool DisplayOrder_filled { get; set; }
        private int _displayOrderComputed;
        [DataMember(Order = 18)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (false == ModelFillCompleted) DisplayOrderComputed_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool DisplayOrderComputed_filled { get; set; }
        /// <summary>
        /// Stamped with the local time when the object is constructed; assigning a value replaces
        /// it and, while filling, marks RecordCreated_filled.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 20)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (false == ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool RecordCreated_filled { get; set; }
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 22)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (false == ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order = 23)]
        public bool RecordModified_filled { get; set; }
        private int? _userSession_id;
        [DataMember(Order = 24)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (false == ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 25)]
        public bool UserSession_id_filled { get; set; }
        private ICollection<Elvirio.LESSON> _lESSON;
        /// <summary>
        /// Created on first read as a FixupCollection wired to FixupLESSON, so callers never get
        /// null here and adds made through it link each lesson back to this object.
        /// </summary>
        [DataMember(Order = 26)]
        public virtual ICollection<Elvirio.LESSON> LESSON
        {
            get
            {
                if (_lESSON == null)
                {
                    var newCollection = new FixupCollection<Elvirio.LESSON>();
                    newCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupLESSON);
                    _lESSON = newCollection;
                }
                return _lESSON;
            }
            set
            {
                if (!ReferenceEquals(_lESSON, value))
                {
                    // Only FixupCollection instances are unhooked or hooked, so any other
                    // ICollection assigned here gets no fixup; this setter does not touch items
                    // already inside the new collection, and their LESSONTIME links stay as they
                    // were.
                    var previousValue = _lESSON as FixupCollection<Elvirio.LESSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(FixupLESSON);
                    }
                    _lESSON = value;
                    var newValue = value as FixupCollection<Elvirio.LESSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupLESSON);
                    }
                }
            }
        }
        private LESSONGROUP _lESSONGROUP;
        /// <summary>
        /// The reference check makes assigning the same group a no-op, which also keeps the fixup
        /// from running again if adding this object to the group's collection leads back to this
        /// setter.
        /// </summary>
        [DataMember(Order = 27)]
        public virtual LESSONGROUP LESSONGROUP
        {
            get
            {
                return _lESSONGROUP;
            }
            set
            {
                if (!ReferenceEquals(_lESSONGROUP, value))
                {
                    var previousValue = _lESSONGROUP;
                    // The field is set before the fixup so that FixupLESSONGROUP sees the new
                    // group through LESSONGROUP, and the StudentGroup_id setter it calls then
                    // finds matching ids and keeps the link.
                    _lESSONGROUP = value;
                    FixupLESSONGROUP(previousValue);
                }
            }
        }
        private ICollection<Elvirio.PREFERREDLESSONTIME> _pREFERREDLESSONTIME;
        [DataMember(Order = 28)]
        public virtual ICollection<Elvirio.PREFERREDLESSONTIME> PREFERREDLESSONTIME
        {
            get
            {
                if (_pREFERREDLESSONTIME == null)
                {
                    var newCollection = new FixupCollection<Elvirio.PREFERREDLESSONTIME>();
                    newCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupPREFERREDLESSONTIME);
                    _pREFERREDLESSONTIME = newCollection;
                }
                return _pREFERREDLESSONTIME;
            }
            set
            {
                if (!ReferenceEquals(_pREFERREDLESSONTIME, value))
                {
                    var previousValue = _pREFERREDLESSONTIME as FixupCollection<Elvirio.PREFERREDLESSONTIME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(FixupPREFERREDLESSONTIME);
                    }
                    _pREFERREDLESSONTIME = value;
                    var newValue = value as FixupCollection<Elvirio.PREFERREDLESSONTIME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupPREFERREDLESSONTIME);
                    }
                }
            }
        }
    
        /// <summary>
        /// Added lessons are pointed back here; removed lessons are cleared only while they still
        /// point here, so a lesson already moved to another lesson time keeps its new link.
        /// </summary>
        private void FixupLESSON(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Elvirio.LESSON item in e.NewItems)
                {
                    item.LESSONTIME = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Elvirio.LESSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.LESSONTIME, this))
                    {
                        item.LESSONTIME = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Runs after _lESSONGROUP has changed and receives the group it replaced. Moving from
        /// group A to group B with StudentGroup_id 7 removes this object from A.LESSONTIME, adds it
        /// to B.LESSONTIME if absent and sets StudentGroup_id to 7. Setting the group to null only
        /// unlinks from A and leaves StudentGroup_id unchanged.
        /// </summary>
        private void FixupLESSONGROUP(Elvirio.LESSONGROUP previousValue)
        {
            // A read-only collection cannot take the Remove below, so it is replaced by a new
            // FixupCollection that holds the same items.
            if (previousValue != null && previousValue.LESSONTIME.IsReadOnly)
            {
                // clear the previous collection by rebuilding it
                var backup = new FixupCollection<Elvirio.LESSONTIME>();
                foreach (var item in previousValue.LESSONTIME)
                {
                    backup.Add(item);
                }
                previousValue.LESSONTIME = backup;
            }
    
            if (previousValue != null && previousValue.LESSONTIME.Contains(this))
            {
                previousValue.LESSONTIME.Remove(this);
            }
    
            if (LESSONGROUP != null)
            {
                if (!LESSONGROUP.LESSONTIME.Contains(this))
                {
                    LESSONGROUP.LESSONTIME.Add(this);
                }
                // Keeps the foreign key in line with the navigation; because LESSONGROUP already
                // holds the new group, the id setter's mismatch check fails and the navigation is
                // not nulled.
                if (StudentGroup_id != LESSONGROUP.StudentGroup_id)
                {
                    StudentGroup_id = LESSONGROUP.StudentGroup_id;
                }
            }
        }
    
        /// <summary>
        /// Same linking rule as FixupLESSON, applied to preferred lesson times.
        /// </summary>
        private void FixupPREFERREDLESSONTIME(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Elvirio.PREFERREDLESSONTIME item in e.NewItems)
                {
                    item.LESSONTIME = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Elvirio.PREFERREDLESSONTIME item in e.OldItems)
                {
                    if (ReferenceEquals(item.LESSONTIME, this))
                    {
                        item.LESSONTIME = null;
                    }
                }
            }
        }


        /// <summary>
        /// Unmapped enum view of the WeekDay byte, converted through Gpl.EnumHelper; WeekDay stays
        /// the only stored value, so setting this also marks WeekDay_filled while filling.
        /// </summary>
        [NotMapped]
        [Required]
        public Extensions.WeekDayEnum WeekDay_t
        {
            get { return Gpl.EnumHelper.ByteToEnum<Extensions.WeekDayEnum>(this.WeekDay); }
            set { this.WeekDay = Gpl.EnumHelper.EnumToByte(value); }
        }

        /// <summary>
        /// Nullable view for time input. The DEFAULT_DATE sentinel reads as null and null writes
        /// the sentinel back, so a stored FromTime that equals DEFAULT_DATE cannot be told apart
        /// from an unset one. Every set, null included, goes through FromTime and marks
        /// FromTime_filled while filling.
        /// </summary>
        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public DateTime? FromTime_t
        {
            get { return FromTime != GaldaRexEntities.DEFAULT_DATE ? FromTime : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    FromTime = value.Value;
                }
                else
                    FromTime = GaldaRexEntities.DEFAULT_DATE;
            }
        }

        /// <summary>
        /// Same sentinel mapping as FromTime_t, applied to TillTime.
        /// </summary>
        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public DateTime? TillTime_t
        {
            get { return TillTime != GaldaRexEntities.DEFAULT_DATE ? TillTime : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    TillTime = value.Value;
                }
                else
                    TillTime = GaldaRexEntities.DEFAULT_DATE;
            }
        }

        /// <summary>
        /// Returns "full" only when the group, its STUDENTGROUP and its STUDENT_STUDENTGROUP are
        /// all present, MaxNrOfStudent is above 0 and the entry count reaches it. With a maximum of
        /// 10, 10 entries give "full" and 9 give "normal"; a maximum of 0 always gives "normal".
        /// </summary>
        [NotMapped]
        public String DisplayClass_t
        {
            get
            {
                if(this.LESSONGROUP != null && this.LESSONGROUP.STUDENTGROUP != null && this.LESSONGROUP.STUDENTGROUP.STUDENT_STUDENTGROUP != null
                    && this.LESSONGROUP.MaxNrOfStudent > 0 && this.LESSONGROUP.STUDENTGROUP.STUDENT_STUDENTGROUP.Select(l => l).Count() >= this.LESSONGROUP.MaxNrOfStudent)
                    return "full";

                return "normal";
            }
        }

        /// <summary>
        /// Unmapped text with no _filled flag; nothing in this class assigns it.
        /// </summary>
        [NotMapped]
        public String PlanDescription { get; set; }

        /// <summary>
        /// Empty when the group or its STUDENTGROUP is missing. Otherwise it joins the localized
        /// LessonGroup label, the group description in double quotes, the localized weekday and the
        /// two times, as Label "Desc", Weekday, from - till. The times come straight from FromTime
        /// and TillTime, so an unset sentinel date is formatted rather than skipped.
        /// </summary>
        [NotMapped]
        public String LongDescription_t
        {
            get
            {
                if (this.LESSONGROUP?.STUDENTGROUP == null)
                {
                    return string.Empty;
                }

                return Resources.GaldaRexResource.Resource("LessonGroup") + " \"" + this.LESSONGROUP.STUDENTGROUP.Description + "\""
                + ", " + Resources.GaldaRexResource.Resource(this.WeekDay_t) + ", " + Gpl.DateTimeHelper.GetTimeString(FromTime, false)
                + " - " + Gpl.DateTimeHelper.GetTimeString(TillTime, false);
            }
        }

    }
}
