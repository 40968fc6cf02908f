/*
 * Links one student, identified by Person_id, to one student group, with subscription start and
 * end dates, audit timestamps and an optional session id, and keeps those links consistent in
 * memory. Each scalar setter marks a matching _filled flag while ModelFillCompleted is still
 * false, so a caller that fills the object and then sets ModelFillCompleted can tell which fields
 * were supplied. The STUDENT and STUDENTGROUP references and the two child collections run fixup
 * methods, so changing one side of a relation updates the other side and the matching foreign key
 * id. The read-only _t properties return the subscription dates as null while they still hold the
 * default date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, which the
    /// two-way links between this object, its parents and its children need in order to serialize
    /// without looping.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [DataServiceKey("Student_StudentGroup_id")]
    [DataServiceEntity()]
    public class STUDENT_STUDENTGROUP: IW10Entity
    {
        private int _student_StudentGroup_id;
        private int _person_id;
        private int _studentGroup_id;
        /// <summary>
        /// Both subscription dates start at the shared default-date sentinel, which the _t getters
        /// turn into null; field initializers bypass the setters, so the matching _filled flags
        /// stay false.
        /// </summary>
        private DateTime _subscriptionStart = GaldaRexEntities.DEFAULT_DATE;
        private DateTime _subscriptionEnd = GaldaRexEntities.DEFAULT_DATE;
        /// <summary>
        /// Both timestamps are taken from the local clock when the object is constructed, also
        /// without marking RecordCreated_filled or RecordModified_filled.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;

        /// <summary>
        /// Not mapped to a column and has no setter; returns null while SubscriptionStart equals
        /// the default date, so a freshly constructed object yields null, and any other value is
        /// returned unchanged.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionStartDate_t
        {
            get
            {
                if (this.SubscriptionStart.Equals(GaldaRexEntities.DEFAULT_DATE)) return null;
                else return this.SubscriptionStart;
            }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionEnd_t
        {
            get
            {
                if (this.SubscriptionEnd.Equals(GaldaRexEntities.DEFAULT_DATE)) return null;
                else return this.SubscriptionEnd;
            }
        }

        /// <summary>
        /// Returns the same value as SubscriptionStartDate_t; only the DataType annotation differs,
        /// so a display layer can show the time part of the same SubscriptionStart.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Time)]
        public DateTime? SubscriptionStartTime_t
        {
            get
            {
                if (this.SubscriptionStart.Equals(GaldaRexEntities.DEFAULT_DATE)) return null;
                else return this.SubscriptionStart;
            }
        }
        #region filled properties

        /// <summary>
        /// Gates every _filled flag below: while it is false, each setter marks its own flag; once
        /// it is true, assignments still change values but leave the flags as they are. Nothing
        /// shown here resets a flag to false.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int Student_StudentGroup_id
        {
            get { return _student_StudentGroup_id; }
            set
            {
                _student_StudentGroup_id = value;
                // Unlike Person_id and StudentGroup_id, this setter marks its flag on every
                // assignment, even when the value does not change.
                if (!ModelFillCompleted)
                {
                    Student_StudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 3)]
        public bool Student_StudentGroup_id_filled { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public int Person_id
        {
            get { return _person_id; }
            set
            {
                // Only a changed value has any effect, so assigning 0 to a new object, whose id is
                // already 0, leaves Person_id_filled false.
                if (_person_id != value)
                {
                    // A loaded STUDENT whose id no longer matches is dropped; setting STUDENT to
                    // null runs FixupSTUDENT, which removes this object from that student's
                    // collection before the new id is stored.
                    if (this.STUDENT != null && this.STUDENT.Person_id != value)
                    {
                        this.STUDENT = null;
                    }
                    _person_id = value;
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Person_id_filled { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public int StudentGroup_id
        {
            get { return _studentGroup_id; }
            set
            {
                if (_studentGroup_id != value)
                {
                    // Same rule as Person_id: a loaded STUDENTGROUP with a different id is
                    // detached through its setter, which removes this object from that group's
                    // collection.
                    if (this.STUDENTGROUP != null && this.STUDENTGROUP.StudentGroup_id != value)
                    {
                        this.STUDENTGROUP = null;
                    }
                    _studentGroup_id = value;
                    if (!ModelFillCompleted)
                    {
                        StudentGroup_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 7)]
        public bool StudentGroup_id_filled { get; set; }

        [DataMember(Order = 8)]
        public DateTime SubscriptionStart
        {
            get { return _subscriptionStart; }
            set
            {
                _subscriptionStart = value;
                if (!ModelFillCompleted)
                {
                    SubscriptionStart_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public bool SubscriptionStart_filled { get; set; }

        [DataMember(Order = 10)]
        public DateTime SubscriptionEnd
        {
            get { return _subscriptionEnd; }
            set
            {
                _subscriptionEnd = value;
                if (!ModelFillCompleted)
                {
                    SubscriptionEnd_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool SubscriptionEnd_filled { get; set; }

        [DataMember(Order = 12)]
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
        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 14)]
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
        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 16)]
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
        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }

        #endregion
        #region Navigation Property Backers

        private ICollection<PREFERREDLESSONTIME> _pREFERREDLESSONTIME;
        private STUDENT _sTUDENT;
        private ICollection<STUDENT_STUDENTGROUP_ACCESSSOLD> _sTUDENT_STUDENTGROUP_ACCESSSOLD;
        private STUDENTGROUP _sTUDENTGROUP;

        #endregion
        #region Navigation Properties

        [DataMember(Order = 18)]
        public virtual ICollection<PREFERREDLESSONTIME> PREFERREDLESSONTIME
        {
            get
            {
                // Created lazily with the fixup handler attached, so the getter never returns null
                // and items added through it get their back-reference set.
                if (_pREFERREDLESSONTIME == null)
                {
                    var newCollection = new FixupCollection<PREFERREDLESSONTIME>();
                    newCollection.CollectionChanged += FixupPREFERREDLESSONTIME;
                    _pREFERREDLESSONTIME = newCollection;
                }
                return _pREFERREDLESSONTIME;
            }
            set
            {
                // Moves the fixup handler from the old collection to the new one; a collection
                // that is not a FixupCollection is stored without a handler, so later changes to
                // it do not update the children.
                if (!ReferenceEquals(_pREFERREDLESSONTIME, value))
                {
                    var previousValue = _pREFERREDLESSONTIME as FixupCollection<PREFERREDLESSONTIME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPREFERREDLESSONTIME;
                    }
                    _pREFERREDLESSONTIME = value;
                    var newValue = value as FixupCollection<PREFERREDLESSONTIME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPREFERREDLESSONTIME;
                    }
                }
            }
        }

        [DataMember(Order = 19)]
        public virtual STUDENT STUDENT
        {
            get { return _sTUDENT; }
            set
            {
                // Reassigning the same instance does nothing, which stops a reciprocal assignment
                // from the other side of the relation from looping. The field is set before
                // FixupSTUDENT runs, so the fixup sees the new value.
                if (!ReferenceEquals(_sTUDENT, value))
                {
                    var previousValue = _sTUDENT;
                    _sTUDENT = value;
                    FixupSTUDENT(previousValue);
                }
            }
        }

        [DataMember(Order = 20)]
        public virtual ICollection<STUDENT_STUDENTGROUP_ACCESSSOLD> STUDENT_STUDENTGROUP_ACCESSSOLD
        {
            get
            {
                if (_sTUDENT_STUDENTGROUP_ACCESSSOLD == null)
                {
                    var newCollection = new FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>();
                    newCollection.CollectionChanged += FixupSTUDENT_STUDENTGROUP_ACCESSSOLD;
                    _sTUDENT_STUDENTGROUP_ACCESSSOLD = newCollection;
                }
                return _sTUDENT_STUDENTGROUP_ACCESSSOLD;
            }
            set
            {
                if (!ReferenceEquals(_sTUDENT_STUDENTGROUP_ACCESSSOLD, value))
                {
                    var previousValue = _sTUDENT_STUDENTGROUP_ACCESSSOLD as FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_STUDENTGROUP_ACCESSSOLD;
                    }
                    _sTUDENT_STUDENTGROUP_ACCESSSOLD = value;
                    var newValue = value as FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_STUDENTGROUP_ACCESSSOLD;
                    }
                }
            }
        }

        [DataMember(Order = 21)]
        public virtual STUDENTGROUP STUDENTGROUP
        {
            get { return _sTUDENTGROUP; }
            set
            {
                if (!ReferenceEquals(_sTUDENTGROUP, value))
                {
                    var previousValue = _sTUDENTGROUP;
                    _sTUDENTGROUP = value;
                    FixupSTUDENTGROUP(previousValue);
                }
            }
        }

        #endregion
        #region Association Fixup

        private void FixupPREFERREDLESSONTIME(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Each added item is pointed at this object.
                foreach (PREFERREDLESSONTIME item in e.NewItems)
                {
                    item.STUDENT_STUDENTGROUP = this;
                }
            }
            if (e.OldItems != null)
            {
                // A removed item is cleared only if it still points here, because it may already
                // belong to another object.
                foreach (PREFERREDLESSONTIME item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENT_STUDENTGROUP, this))
                    {
                        item.STUDENT_STUDENTGROUP = null;
                    }
                }
            }
        }

        private void FixupSTUDENT(STUDENT previousValue)
        {
            // A read-only collection on the previous student is replaced by a writable
            // FixupCollection copy with the same items, so the Remove below can succeed.
            if (previousValue != null && previousValue.STUDENT_STUDENTGROUP.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<STUDENT_STUDENTGROUP>();
                foreach (var item in previousValue.STUDENT_STUDENTGROUP)
                {
                    collectionCopy.Add(item);
                }
                
                previousValue.STUDENT_STUDENTGROUP = collectionCopy;
            }

            if (previousValue != null && previousValue.STUDENT_STUDENTGROUP.Contains(this))
            {
                previousValue.STUDENT_STUDENTGROUP.Remove(this);
            }

            if (this.STUDENT != null)
            {
                // The Contains check keeps this object from appearing twice in the student's
                // collection.
                if (!this.STUDENT.STUDENT_STUDENTGROUP.Contains(this))
                {
                    this.STUDENT.STUDENT_STUDENTGROUP.Add(this);
                }
                // Syncs the foreign key to the new student; inside the Person_id setter the loaded
                // STUDENT already has that id, so it is not dropped again.
                if (Person_id != this.STUDENT.Person_id)
                {
                    Person_id = this.STUDENT.Person_id;
                }
            }
        }

        /// <summary>
        /// Same pattern as FixupPREFERREDLESSONTIME, for the access-sold children: added items
        /// point here, and removed items are cleared only if they still point here.
        /// </summary>
        private void FixupSTUDENT_STUDENTGROUP_ACCESSSOLD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_STUDENTGROUP_ACCESSSOLD item in e.NewItems)
                {
                    item.STUDENT_STUDENTGROUP = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (STUDENT_STUDENTGROUP_ACCESSSOLD item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENT_STUDENTGROUP, this))
                    {
                        item.STUDENT_STUDENTGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of FixupSTUDENT for the group side: makes a writable copy of a read-only
        /// collection, removes this object from the previous group, adds it once to the new group
        /// and syncs StudentGroup_id.
        /// </summary>
        private void FixupSTUDENTGROUP(STUDENTGROUP previousValue)
        {
            if (previousValue != null && previousValue.STUDENT_STUDENTGROUP.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<STUDENT_STUDENTGROUP>();
                foreach (var item in previousValue.STUDENT_STUDENTGROUP)
                {
                    collectionCopy.Add(item);
                }
                
                previousValue.STUDENT_STUDENTGROUP = collectionCopy;
            }

            if (previousValue != null && previousValue.STUDENT_STUDENTGROUP.Contains(this))
            {
                previousValue.STUDENT_STUDENTGROUP.Remove(this);
            }

            if (this.STUDENTGROUP != null)
            {
                if (!this.STUDENTGROUP.STUDENT_STUDENTGROUP.Contains(this))
                {
                    this.STUDENTGROUP.STUDENT_STUDENTGROUP.Add(this);
                }
                if (StudentGroup_id != this.STUDENTGROUP.StudentGroup_id)
                {
                    StudentGroup_id = this.STUDENTGROUP.StudentGroup_id;
                }
            }
        }

        #endregion
    }
}
