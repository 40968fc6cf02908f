/*
 * Defines LESSONGROUP, a serializable entity keyed on StudentGroup_id that holds foreign-key ids,
 * plain values and references to related entities. Each of its foreign-key ids has a navigation
 * reference that the code keeps consistent with it in both directions. Setting an id drops a
 * reference whose key no longer matches. Setting a reference runs a Fixup method that moves this
 * object from the old parent's collection to the new one and copies the parent's key into the id.
 * The private _settingFK flag is shared between the id setters and FixupLEARNINGLEVEL. Every
 * setter also raises its paired _filled flag while ModelFillCompleted is false.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity. This lets cycles
    /// such as LESSONGROUP1 and LESSONGROUP2 pointing at each other, or a parent collection that
    /// contains this object, serialize without endless recursion.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("StudentGroup_id")]
    public class LESSONGROUP : IW10Entity
    {
        public LESSONGROUP()
        {
        }
        /// <summary>
        /// Field initializers stamp both times at construction without going through the setters,
        /// so RecordCreated_filled and RecordModified_filled stay false until the properties are
        /// assigned.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;

        #region Primitive Properties

        /// <summary>
        /// While this is false, each property setter below marks its _filled flag. Once it is true,
        /// assignments leave the flags as they are but do not reset them.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _studentGroup_id;
        [DataMember(Order = 2)]
        [Required]
        public int StudentGroup_id
        {
            get { return _studentGroup_id; }
            // The finally block runs even when the value is unchanged, so assigning the same id
            // still marks StudentGroup_id_filled during a fill.
            set
            { 
                try
                {
                    // Raised so that clearing a reference below cannot feed back into an id
                    // change. FixupLEARNINGLEVEL checks this flag, while the other fixups that
                    // clear a reference never touch the id.
                    _settingFK = true;
                    if (_studentGroup_id != value)
                    {
                        // Example: with STUDENTGROUP.StudentGroup_id = 5, setting 7 nulls
                        // STUDENTGROUP. FixupSTUDENTGROUP then unlinks the old group, and only
                        // after that is the field set to 7. Setting 5 keeps the reference.
                        if (this.STUDENTGROUP != null && this.STUDENTGROUP.StudentGroup_id != value)
                        {
                            this.STUDENTGROUP = null;
                        }
                        // The self-reference LESSONGROUP2 shares this key, as FixupLESSONGROUP2
                        // copies its StudentGroup_id here, so it is dropped too when the keys
                        // diverge.
                        if (LESSONGROUP2 != null && LESSONGROUP2.StudentGroup_id != value)
                        {
                            LESSONGROUP2 = null;
                        }
                        _studentGroup_id = value;
                    }
                } finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { StudentGroup_id_filled = true; } 
                }
            }
        }

        [DataMember(Order = 3)]
        public bool StudentGroup_id_filled { get; set; }

        private Nullable<int> _learningLevel_id;
        [DataMember(Order = 4)]
        public Nullable<int> LearningLevel_id
        {
            get { return _learningLevel_id; }
            set
            { 
                try
                {
                    _settingFK = true;
                    if (_learningLevel_id != value)
                    {
                        // Clearing LEARNINGLEVEL here runs FixupLEARNINGLEVEL while _settingFK is
                        // true, so its else branch does not also write null into LearningLevel_id.
                        if (this.LEARNINGLEVEL != null && this.LEARNINGLEVEL.LearningLevel_id != value)
                        {
                            this.LEARNINGLEVEL = null;
                        }
                        _learningLevel_id = value;
                    }
                } finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { LearningLevel_id_filled = true; } 
                }
            }
        }

        [DataMember(Order = 5)]
        public bool LearningLevel_id_filled { get; set; }

        private int _activity_id;
        [DataMember(Order = 6)]
        [Required]
        public int Activity_id
        {
            get { return _activity_id; }
            set
            { 
                try
                {
                    _settingFK = true;
                    if (_activity_id != value)
                    {
                        if (this.ACTIVITY != null && this.ACTIVITY.Activity_id != value)
                        {
                            this.ACTIVITY = null;
                        }
                        _activity_id = value;
                    }
                } finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Activity_id_filled = true; } 
                }
            }
        }

        [DataMember(Order = 7)]
        public bool Activity_id_filled { get; set; }

        private int _waitList_id;
        [DataMember(Order = 8)]
        [Required]
        public int WaitList_id
        {
            get { return _waitList_id; }
            set
            { 
                try
                {
                    _settingFK = true;
                    if (_waitList_id != value)
                    {
                        // A WAITLIST is matched through its StudentGroup_id, so the reference
                        // survives only while WaitList_id equals that value.
                        if (this.WAITLIST != null && this.WAITLIST.StudentGroup_id != value)
                        {
                            this.WAITLIST = null;
                        }
                        _waitList_id = value;
                    }
                } finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { WaitList_id_filled = true; } 
                }
            }
        }

        [DataMember(Order = 9)]
        public bool WaitList_id_filled { get; set; }

        private short _maxNrOfStudent;
        [DataMember(Order = 10)]
        public short MaxNrOfStudent
        {
            get { return _maxNrOfStudent; }
            set
            { 
                _maxNrOfStudent = value;
                if (!ModelFillCompleted) { MaxNrOfStudent_filled = true; } 
            }
        }

        [DataMember(Order = 11)]
        public bool MaxNrOfStudent_filled { get; set; }

        private byte _numberOfCompanions;
        [DataMember(Order = 12)]
        public byte NumberOfCompanions
        {
            get { return _numberOfCompanions; }
            set
            { 
                _numberOfCompanions = value;
                if (!ModelFillCompleted) { NumberOfCompanions_filled = true; } 
            }
        }

        [DataMember(Order = 13)]
        public bool NumberOfCompanions_filled { get; set; }

        private bool _clearLockerAfterLesson;
        [DataMember(Order = 14)]
        public bool ClearLockerAfterLesson
        {
            get { return _clearLockerAfterLesson; }
            set
            { 
                _clearLockerAfterLesson = value;
                if (!ModelFillCompleted) { ClearLockerAfterLesson_filled = true; } 
            }
        }

        [DataMember(Order = 15)]
        public bool ClearLockerAfterLesson_filled { get; set; }

        /// <summary>
        /// Unlike the foreign-key setters, this setter and the plain value setters only store the
        /// value and mark the flag; no related object is touched.
        /// </summary>
        [DataMember(Order = 16)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            { 
                _recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; } 
            }
        }

        [DataMember(Order = 17)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 18)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            { 
                _recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; } 
            }
        }

        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }

        private Nullable<int> _userSession_id;
        [DataMember(Order = 20)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            { 
                _userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; } 
            }
        }

        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }


        #endregion

        #region Navigation Properties

        private LEARNINGLEVEL _lEARNINGLEVEL;
        /// <summary>
        /// Represents the 0..1 side of a 0..1 to 0..* relationship.
        /// </summary>
        [DataMember(Order = 22)]
        public virtual LEARNINGLEVEL LEARNINGLEVEL
        {
            get { return _lEARNINGLEVEL; }
            // Every reference setter below assigns the field before calling its Fixup method. The
            // fixup reads the new value through the property and receives the old one as its
            // argument.
            set
            {
                // The reference-equality guard ends the mutual calls between the two sides of a
                // link: once both already point at each other, the second assignment does nothing.
                if (!ReferenceEquals(_lEARNINGLEVEL, value))
                {
                    var previousValue = _lEARNINGLEVEL;
                    _lEARNINGLEVEL = value;
                    FixupLEARNINGLEVEL(previousValue);
                }
            }
        }

        /// <summary>
        /// The fixup treats STUDENTGROUP's LESSONGROUP as a single reference rather than a
        /// collection, so each group links to at most one LESSONGROUP here.
        /// </summary>
        private STUDENTGROUP _sTUDENTGROUP;
        [DataMember(Order = 23)]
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

        private ICollection<LESSONTIME> _lESSONTIME;
        [DataMember(Order = 24)]
        public virtual ICollection<LESSONTIME> LESSONTIME
        {
            get
            {
                // Created lazily on first read and wired to FixupLESSONTIME, so adding to a fresh
                // collection already sets each item's back-reference.
                if (_lESSONTIME == null)
                {
                    var newCollection = new FixupCollection<LESSONTIME>();
                    newCollection.CollectionChanged += FixupLESSONTIME;
                    _lESSONTIME = newCollection;
                }
                return _lESSONTIME;
            }
            set
            {
                // The handler is moved from the old collection to the new one, so only the current
                // collection drives fixups. An assigned collection that is not a FixupCollection
                // gets no handler.
                if (!ReferenceEquals(_lESSONTIME, value))
                {
                    var previousValue = _lESSONTIME as FixupCollection<LESSONTIME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupLESSONTIME;
                    }
                    _lESSONTIME = value;
                    var newValue = value as FixupCollection<LESSONTIME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupLESSONTIME;
                    }
                }
            }
        }

        private ICollection<REGISTERACCESS_LESSONGROUP> _rEGISTERACCESS_LESSONGROUP;
        [DataMember(Order = 25)]
        public virtual ICollection<REGISTERACCESS_LESSONGROUP> REGISTERACCESS_LESSONGROUP
        {
            get
            {
                if (_rEGISTERACCESS_LESSONGROUP == null)
                {
                    var newCollection = new FixupCollection<REGISTERACCESS_LESSONGROUP>();
                    newCollection.CollectionChanged += FixupREGISTERACCESS_LESSONGROUP;
                    _rEGISTERACCESS_LESSONGROUP = newCollection;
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
                    var newValue = value as FixupCollection<REGISTERACCESS_LESSONGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREGISTERACCESS_LESSONGROUP;
                    }
                }
            }
        }

        private WAITLIST _wAITLIST;
        [DataMember(Order = 26)]
        public virtual WAITLIST WAITLIST
        {
            get { return _wAITLIST; }
            set
            {
                if (!ReferenceEquals(_wAITLIST, value))
                {
                    var previousValue = _wAITLIST;
                    _wAITLIST = value;
                    FixupWAITLIST(previousValue);
                }
            }
        }

        /// <summary>
        /// LESSONGROUP1 and LESSONGROUP2 form a one-to-one link between two LESSONGROUP objects.
        /// Setting either side makes the other object point back through the opposite property.
        /// </summary>
        private LESSONGROUP _lESSONGROUP1;
        [DataMember(Order = 27)]
        public virtual LESSONGROUP LESSONGROUP1
        {
            get { return _lESSONGROUP1; }
            set
            {
                if (!ReferenceEquals(_lESSONGROUP1, value))
                {
                    var previousValue = _lESSONGROUP1;
                    _lESSONGROUP1 = value;
                    FixupLESSONGROUP1(previousValue);
                }
            }
        }

        private LESSONGROUP _lESSONGROUP2;
        [DataMember(Order = 28)]
        public virtual LESSONGROUP LESSONGROUP2
        {
            get { return _lESSONGROUP2; }
            set
            {
                if (!ReferenceEquals(_lESSONGROUP2, value))
                {
                    var previousValue = _lESSONGROUP2;
                    _lESSONGROUP2 = value;
                    FixupLESSONGROUP2(previousValue);
                }
            }
        }

        private ACTIVITY _aCTIVITY;
        [DataMember(Order = 29)]
        public virtual ACTIVITY ACTIVITY
        {
            get { return _aCTIVITY; }
            set
            {
                if (!ReferenceEquals(_aCTIVITY, value))
                {
                    var previousValue = _aCTIVITY;
                    _aCTIVITY = value;
                    FixupACTIVITY(previousValue);
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this object from the previous level's LESSONGROUP collection to the new one and
        /// syncs LearningLevel_id. This is the only fixup that clears its id when the reference
        /// becomes null.
        /// </summary>
        private void FixupLEARNINGLEVEL(LEARNINGLEVEL previousValue)
        {
            // A read-only collection cannot have this object removed, so it is first replaced on
            // the previous parent by a mutable FixupCollection holding the same items.
            if (previousValue != null && previousValue.LESSONGROUP.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<LESSONGROUP>();
                foreach (var item in previousValue.LESSONGROUP)
                {
                    collectionCopy.Add(item);
                }
                previousValue.LESSONGROUP = collectionCopy;
            }

            if (previousValue != null && previousValue.LESSONGROUP.Contains(this))
            {
                previousValue.LESSONGROUP.Remove(this);
            }

            if (LEARNINGLEVEL != null)
            {
                if (!LEARNINGLEVEL.LESSONGROUP.Contains(this))
                {
                    LEARNINGLEVEL.LESSONGROUP.Add(this);
                }
                // Assigning the id here runs the LearningLevel_id setter. The reference already
                // matches the new id, so the setter keeps it.
                if (LearningLevel_id != LEARNINGLEVEL.LearningLevel_id)
                {
                    LearningLevel_id = LEARNINGLEVEL.LearningLevel_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when LEARNINGLEVEL is cleared directly. Example: LEARNINGLEVEL =
                // null with id 3 gives LearningLevel_id null. When the clearing comes from the id
                // setter, _settingFK skips this step and the setter stores its own value.
                LearningLevel_id = null;
            }
        }

        /// <summary>
        /// There is no else branch here, so clearing STUDENTGROUP leaves StudentGroup_id unchanged.
        /// The same holds for WAITLIST and ACTIVITY.
        /// </summary>
        private void FixupSTUDENTGROUP(STUDENTGROUP previousValue)
        {
            if (previousValue != null && previousValue.LESSONGROUP == this)
            {
                previousValue.LESSONGROUP = null;
            }

            if (STUDENTGROUP != null)
            {
                // Claims the group's single back-reference for this object, replacing whatever
                // LESSONGROUP it held before.
                STUDENTGROUP.LESSONGROUP = this;
                if (StudentGroup_id != STUDENTGROUP.StudentGroup_id)
                {
                    StudentGroup_id = STUDENTGROUP.StudentGroup_id;
                }
            }
        }

        /// <summary>
        /// Handles CollectionChanged from the LESSONTIME collection. Added items are pointed at
        /// this group; removed items are detached.
        /// </summary>
        private void FixupLESSONTIME(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (LESSONTIME item in e.NewItems)
                {
                    item.LESSONGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (LESSONTIME item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here, so an item already
                    // moved to another group keeps its new owner.
                    if (ReferenceEquals(item.LESSONGROUP, this))
                    {
                        item.LESSONGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same back-reference upkeep as FixupLESSONTIME, applied to the
        /// REGISTERACCESS_LESSONGROUP collection.
        /// </summary>
        private void FixupREGISTERACCESS_LESSONGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_LESSONGROUP item in e.NewItems)
                {
                    item.LESSONGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_LESSONGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.LESSONGROUP, this))
                    {
                        item.LESSONGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same remove, add and key-copy steps as FixupLEARNINGLEVEL, but it leaves
        /// WaitList_id alone when WAITLIST becomes null.
        /// </summary>
        private void FixupWAITLIST(WAITLIST previousValue)
        {
            if (previousValue != null && previousValue.LESSONGROUP.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<LESSONGROUP>();
                foreach (var item in previousValue.LESSONGROUP)
                {
                    collectionCopy.Add(item);
                }
                previousValue.LESSONGROUP = collectionCopy;
            }

            if (previousValue != null && previousValue.LESSONGROUP.Contains(this))
            {
                previousValue.LESSONGROUP.Remove(this);
            }

            if (WAITLIST != null)
            {
                if (!WAITLIST.LESSONGROUP.Contains(this))
                {
                    WAITLIST.LESSONGROUP.Add(this);
                }
                // The waitlist's StudentGroup_id is copied into WaitList_id, matching the check in
                // the WaitList_id setter.
                if (WaitList_id != WAITLIST.StudentGroup_id)
                {
                    WaitList_id = WAITLIST.StudentGroup_id;
                }
            }
        }

        /// <summary>
        /// Breaks the old partner's LESSONGROUP2 link when it pointed here, then points the new
        /// partner's LESSONGROUP2 back at this object. No key is copied on this side.
        /// </summary>
        private void FixupLESSONGROUP1(LESSONGROUP previousValue)
        {
            if (previousValue != null && previousValue.LESSONGROUP2 == this)
            {
                previousValue.LESSONGROUP2 = null;
            }

            if (LESSONGROUP1 != null)
            {
                // This assignment runs the partner's FixupLESSONGROUP2, which sets
                // this.LESSONGROUP1 to the same object again. The reference guard stops the loop
                // there.
                LESSONGROUP1.LESSONGROUP2 = this;
            }
        }

        /// <summary>
        /// This is the mirror of FixupLESSONGROUP1, but this side also takes over the partner's
        /// StudentGroup_id.
        /// </summary>
        private void FixupLESSONGROUP2(LESSONGROUP previousValue)
        {
            if (previousValue != null && previousValue.LESSONGROUP1 == this)
            {
                previousValue.LESSONGROUP1 = null;
            }

            if (LESSONGROUP2 != null)
            {
                LESSONGROUP2.LESSONGROUP1 = this;
                // Copying the partner's key goes through the StudentGroup_id setter. The setter
                // keeps LESSONGROUP2 because the keys now match.
                if (StudentGroup_id != LESSONGROUP2.StudentGroup_id)
                {
                    StudentGroup_id = LESSONGROUP2.StudentGroup_id;
                }
            }
        }

        /// <summary>
        /// Follows the same remove, add and key-copy steps as FixupWAITLIST, applied to ACTIVITY
        /// and Activity_id.
        /// </summary>
        private void FixupACTIVITY(ACTIVITY previousValue)
        {
            if (previousValue != null && previousValue.LESSONGROUP.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<LESSONGROUP>();
                foreach (var item in previousValue.LESSONGROUP)
                {
                    collectionCopy.Add(item);
                }
                previousValue.LESSONGROUP = collectionCopy;
            }

            if (previousValue != null && previousValue.LESSONGROUP.Contains(this))
            {
                previousValue.LESSONGROUP.Remove(this);
            }

            if (ACTIVITY != null)
            {
                if (!ACTIVITY.LESSONGROUP.Contains(this))
                {
                    ACTIVITY.LESSONGROUP.Add(this);
                }
                if (Activity_id != ACTIVITY.Activity_id)
                {
                    Activity_id = ACTIVITY.Activity_id;
                }
            }
        }

        #endregion

        /// <summary>
        /// Shared by all four id setters. It is true only while one of them is running, and the
        /// finally block resets it even if clearing a reference throws.
        /// </summary>
        private bool _settingFK = false;
        /// <summary>
        /// Backing value for ActivatedForScoreModule. Its getter can latch this field to true.
        /// </summary>
        private bool _ActivatedForScoreModule = false;
        /// <summary>
        /// Has no DataMember attribute, so data-contract serialization skips it.
        /// </summary>
        public bool ItemSelected_t { get; set; }

        [NotMapped]
        public bool ActivatedForScoreModule
        {
            // [NotMapped] keeps this property out of the Entity Framework mapping, so its value is
            // derived in memory only.
            get
            {
                // A non-null LearningLevel_id latches the field to true. Once latched, it stays
                // true even after the id returns to null, until false is assigned.
                if (LearningLevel_id != null)
                {
                    this._ActivatedForScoreModule = true;
                }

                return this._ActivatedForScoreModule;
            }
            set
            {
                this._ActivatedForScoreModule = value;
                if (!this._ActivatedForScoreModule)
                {
                    // Setting false clears the level through the id setter, which also drops
                    // LEARNINGLEVEL. Example: with id 3, assigning false leaves id null and the
                    // property reading false. Setting true does not set any id.
                    LearningLevel_id = null;
                }
            }
        }
    }

}
