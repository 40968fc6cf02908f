/*
 * Holds one student group and keeps both sides of its links consistent as keys, references and
 * collections change. Key setters mark filled flags and drop a loaded INSTRUCTOR or
 * STUDENTGROUPCATEGORY whose key no longer matches. Reference setters store the new object, then
 * run a fixup that moves this group between the owners' STUDENTGROUP collections and copies the
 * owner's key back. The one-to-one references only set the other side's back reference. The five
 * collections are created on first read. Their handlers point added items at this group and clear
 * removed items that still point here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// Common part of lesson groups, wait lists and certificate groups, which share its
    /// StudentGroup_id as their own key (one-to-one).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("StudentGroup_id")]
    public class STUDENTGROUP : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Plain key: changing it drops no reference and updates no linked lesson group, wait list
        /// or certificate group.
        /// </summary>
        private int _studentGroup_id;
        [DataMember(Order = 2)]
        public int StudentGroup_id
        {
            get { return _studentGroup_id; }
            set
            {
                _studentGroup_id = value;
                if (!ModelFillCompleted) { StudentGroup_id_filled = true; }
            }
        }

        [DataMember(Order = 3)]
        public bool StudentGroup_id_filled { get; set; }

        /// <summary>
        /// Starts empty, so Description returns an empty string even before any assignment.
        /// </summary>
        private string _description = string.Empty;
        [DataMember(Order = 4)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null is stored as an empty string, so the property never returns null.
                _description = value ?? string.Empty;
                if (!ModelFillCompleted) { Description_filled = true; }
            }
        }

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        /// <summary>
        /// Nullable key compared with INSTRUCTOR.Person_id; it becomes null when INSTRUCTOR is
        /// cleared directly.
        /// </summary>
        private Nullable<int> _instructor_id;
        [DataMember(Order = 6)]
        public Nullable<int> Instructor_id
        {
            get { return _instructor_id; }
            set
            {
                try
                {
                    // While _settingFK is set, a fixup run by dropping the reference below leaves the
                    // key alone.
                    _settingFK = true;
                    // Lifted comparison on Nullable<int>: null against null counts as equal, and
                    // null against 3 as different. Clearing a set key therefore goes on to the
                    // reference check.
                    if (_instructor_id != value)
                    {
                        // A loaded INSTRUCTOR with another key no longer matches and is dropped.
                        if (INSTRUCTOR != null && INSTRUCTOR.Person_id != value)
                        {
                            // Example: INSTRUCTOR is loaded with Person_id 12 and Instructor_id is
                            // set to null. Since 12 differs from null, INSTRUCTOR is cleared and
                            // FixupINSTRUCTOR removes this group from that instructor's
                            // collection. Because _settingFK is set, the fixup leaves
                            // Instructor_id alone, and this setter then stores null.
                            INSTRUCTOR = null;
                        }
                        _instructor_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // In finally, so the flag is marked for an unchanged value too, and even when
                    // dropping the reference threw.
                    if (!ModelFillCompleted) { Instructor_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool Instructor_id_filled { get; set; }

        private Nullable<int> _studentGroupCategory_id;
        [DataMember(Order = 8)]
        public Nullable<int> StudentGroupCategory_id
        {
            get { return _studentGroupCategory_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // Same steps as Instructor_id, using the STUDENTGROUPCATEGORY reference and
                    // its StudentGroupCategory_id.
                    if (_studentGroupCategory_id != value)
                    {
                        if (STUDENTGROUPCATEGORY != null && STUDENTGROUPCATEGORY.StudentGroupCategory_id != value)
                        {
                            // Example: category 3 is loaded and the key is set to 5. The category
                            // is cleared, and its fixup takes this group out of that category's
                            // collection. The key then becomes 5 while STUDENTGROUPCATEGORY stays
                            // null.
                            STUDENTGROUPCATEGORY = null;
                        }
                        _studentGroupCategory_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { StudentGroupCategory_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 9)]
        public bool StudentGroupCategory_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private INSTRUCTOR _iNSTRUCTOR;
        [DataMember(Order = 10)]
        public virtual INSTRUCTOR INSTRUCTOR
        {
            get { return _iNSTRUCTOR; }
            set
            {
                // Assigning the same instance again runs no fixup.
                if (!ReferenceEquals(_iNSTRUCTOR, value))
                {
                    var previousValue = _iNSTRUCTOR;
                    _iNSTRUCTOR = value;
                    // The field is set first because the fixup reads INSTRUCTOR to find the new
                    // owner.
                    FixupINSTRUCTOR(previousValue);
                }
            }
        }

        private STUDENTGROUPCATEGORY _sTUDENTGROUPCATEGORY;
        [DataMember(Order = 11)]
        public virtual STUDENTGROUPCATEGORY STUDENTGROUPCATEGORY
        {
            get { return _sTUDENTGROUPCATEGORY; }
            set
            {
                if (!ReferenceEquals(_sTUDENTGROUPCATEGORY, value))
                {
                    var previousValue = _sTUDENTGROUPCATEGORY;
                    _sTUDENTGROUPCATEGORY = value;
                    FixupSTUDENTGROUPCATEGORY(previousValue);
                }
            }
        }

        /// <summary>
        /// Assigning it leaves StudentGroup_id and every filled flag untouched.
        /// </summary>
        private CERTIFICATEGROUP _cERTIFICATEGROUP;
        [DataMember(Order = 12)]
        public virtual CERTIFICATEGROUP CERTIFICATEGROUP
        {
            get { return _cERTIFICATEGROUP; }
            set
            {
                if (!ReferenceEquals(_cERTIFICATEGROUP, value))
                {
                    var previousValue = _cERTIFICATEGROUP;
                    _cERTIFICATEGROUP = value;
                    FixupCERTIFICATEGROUP(previousValue);
                }
            }
        }

        private LESSONGROUP _lESSONGROUP;
        [DataMember(Order = 13)]
        public virtual LESSONGROUP LESSONGROUP
        {
            get { return _lESSONGROUP; }
            set
            {
                if (!ReferenceEquals(_lESSONGROUP, value))
                {
                    var previousValue = _lESSONGROUP;
                    _lESSONGROUP = value;
                    FixupLESSONGROUP(previousValue);
                }
            }
        }

        private WAITLIST _wAITLIST;
        [DataMember(Order = 14)]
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

        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
        [DataMember(Order = 15)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE
        {
            get
            {
                if (_cONCEPTORDERLINE == null)
                {
                    // The handler is attached when the collection is made, so items added to a
                    // freshly read collection are linked at once.
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE;
                    _cONCEPTORDERLINE = newCollection;
                }
                return _cONCEPTORDERLINE;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_cONCEPTORDERLINE, value))
                {
                    // The handler leaves the old collection, so later edits to it no longer touch
                    // the order lines.
                    var previousValue = _cONCEPTORDERLINE as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE;
                    }
                    // Items already in either collection are not relinked; only later changes to a
                    // FixupCollection run the handler.
                    _cONCEPTORDERLINE = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE;
                    }
                }
            }
        }

        /// <summary>
        /// A second set of order lines, linked through CONCEPTORDERLINE.STUDENTGROUP1 rather than
        /// STUDENTGROUP. Each collection must keep its own handler, since swapping them would link
        /// lines through the other reference.
        /// </summary>
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE1;
        [DataMember(Order = 16)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE1
        {
            get
            {
                if (_cONCEPTORDERLINE1 == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE1;
                    _cONCEPTORDERLINE1 = newCollection;
                }
                return _cONCEPTORDERLINE1;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_cONCEPTORDERLINE1, value))
                {
                    var previousValue = _cONCEPTORDERLINE1 as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE1;
                    }
                    _cONCEPTORDERLINE1 = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE1;
                    }
                }
            }
        }

        /// <summary>
        /// Dossier lines linked through STUDENT_LESSONDOSSIER.STUDENTGROUP; the next collection
        /// uses STUDENTGROUP1 instead.
        /// </summary>
        private ICollection<STUDENT_LESSONDOSSIER> _sTUDENT_LESSONDOSSIER;
        [DataMember(Order = 17)]
        public virtual ICollection<STUDENT_LESSONDOSSIER> STUDENT_LESSONDOSSIER
        {
            get
            {
                if (_sTUDENT_LESSONDOSSIER == null)
                {
                    var newCollection = new FixupCollection<STUDENT_LESSONDOSSIER>();
                    newCollection.CollectionChanged += FixupSTUDENT_LESSONDOSSIER;
                    _sTUDENT_LESSONDOSSIER = newCollection;
                }
                return _sTUDENT_LESSONDOSSIER;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_sTUDENT_LESSONDOSSIER, value))
                {
                    var previousValue = _sTUDENT_LESSONDOSSIER as FixupCollection<STUDENT_LESSONDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_LESSONDOSSIER;
                    }
                    _sTUDENT_LESSONDOSSIER = value;
                    var newValue = value as FixupCollection<STUDENT_LESSONDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_LESSONDOSSIER;
                    }
                }
            }
        }

        /// <summary>
        /// Second dossier collection, linked through STUDENT_LESSONDOSSIER.STUDENTGROUP1 by its own
        /// handler.
        /// </summary>
        private ICollection<STUDENT_LESSONDOSSIER> _sTUDENT_LESSONDOSSIER1;
        [DataMember(Order = 18)]
        public virtual ICollection<STUDENT_LESSONDOSSIER> STUDENT_LESSONDOSSIER1
        {
            get
            {
                if (_sTUDENT_LESSONDOSSIER1 == null)
                {
                    var newCollection = new FixupCollection<STUDENT_LESSONDOSSIER>();
                    newCollection.CollectionChanged += FixupSTUDENT_LESSONDOSSIER1;
                    _sTUDENT_LESSONDOSSIER1 = newCollection;
                }
                return _sTUDENT_LESSONDOSSIER1;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_sTUDENT_LESSONDOSSIER1, value))
                {
                    var previousValue = _sTUDENT_LESSONDOSSIER1 as FixupCollection<STUDENT_LESSONDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_LESSONDOSSIER1;
                    }
                    _sTUDENT_LESSONDOSSIER1 = value;
                    var newValue = value as FixupCollection<STUDENT_LESSONDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_LESSONDOSSIER1;
                    }
                }
            }
        }

        private ICollection<STUDENT_STUDENTGROUP> _sTUDENT_STUDENTGROUP;
        [DataMember(Order = 19)]
        public virtual ICollection<STUDENT_STUDENTGROUP> STUDENT_STUDENTGROUP
        {
            get
            {
                // Created on first read like the other collections, so membership rows can be
                // added without a null check.
                if (_sTUDENT_STUDENTGROUP == null)
                {
                    var newCollection = new FixupCollection<STUDENT_STUDENTGROUP>();
                    newCollection.CollectionChanged += FixupSTUDENT_STUDENTGROUP;
                    _sTUDENT_STUDENTGROUP = newCollection;
                }
                return _sTUDENT_STUDENTGROUP;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_sTUDENT_STUDENTGROUP, value))
                {
                    var previousValue = _sTUDENT_STUDENTGROUP as FixupCollection<STUDENT_STUDENTGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_STUDENTGROUP;
                    }
                    _sTUDENT_STUDENTGROUP = value;
                    // A plain list or array is stored as is, and Add or Remove on it leaves each
                    // row's STUDENTGROUP unchanged.
                    var newValue = value as FixupCollection<STUDENT_STUDENTGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_STUDENTGROUP;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Set only while a key setter runs, so the fixups can tell a key change from a direct
        /// change of the reference.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Moves this group from the old instructor's STUDENTGROUP collection to the new one's and
        /// copies Person_id into Instructor_id. With no new instructor, it clears the key unless a
        /// key setter is running.
        /// </summary>
        private void FixupINSTRUCTOR(INSTRUCTOR previousValue)
        {
            // A read-only collection on the old INSTRUCTOR is replaced by a writable copy so
            // that Remove can run.
            if (previousValue != null && previousValue.STUDENTGROUP.IsReadOnly)
            {
                // The copy keeps the old items in their enumeration order, and then replaces the
                // old instructor's STUDENTGROUP property.
                var collection = new FixupCollection<STUDENTGROUP>();
                foreach (var item in previousValue.STUDENTGROUP)
                {
                    collection.Add(item);
                }
                previousValue.STUDENTGROUP = collection;
            }

            // Contains guards Remove, so a group that was never in the old collection is skipped.
            if (previousValue != null && previousValue.STUDENTGROUP.Contains(this))
            {
                previousValue.STUDENTGROUP.Remove(this);
            }

            if (INSTRUCTOR != null)
            {
                // The check stops a second Add of the same group.
                if (!INSTRUCTOR.STUDENTGROUP.Contains(this))
                {
                    INSTRUCTOR.STUDENTGROUP.Add(this);
                }
                // Example: an instructor with Person_id 8 is assigned to a group whose
                // Instructor_id is null. Since null differs from 8, the key setter runs with 8,
                // finds INSTRUCTOR.Person_id equal, and keeps the reference.
                if (Instructor_id != INSTRUCTOR.Person_id)
                {
                    Instructor_id = INSTRUCTOR.Person_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when INSTRUCTOR is set to null directly, so the key follows and becomes
                // null. When a key setter itself dropped the reference, this branch is skipped and
                // the setter stores its own value, for example 7 rather than null.
                Instructor_id = null;
            }
        }

        private void FixupSTUDENTGROUPCATEGORY(STUDENTGROUPCATEGORY previousValue)
        {
            // Same steps as FixupINSTRUCTOR, on the category side.
            if (previousValue != null && previousValue.STUDENTGROUP.IsReadOnly)
            {
                var collection = new FixupCollection<STUDENTGROUP>();
                foreach (var item in previousValue.STUDENTGROUP)
                {
                    collection.Add(item);
                }
                previousValue.STUDENTGROUP = collection;
            }

            if (previousValue != null && previousValue.STUDENTGROUP.Contains(this))
            {
                previousValue.STUDENTGROUP.Remove(this);
            }

            if (STUDENTGROUPCATEGORY != null)
            {
                if (!STUDENTGROUPCATEGORY.STUDENTGROUP.Contains(this))
                {
                    // The Contains check keeps the group only once in the category's collection.
                    STUDENTGROUPCATEGORY.STUDENTGROUP.Add(this);
                }
                if (StudentGroupCategory_id != STUDENTGROUPCATEGORY.StudentGroupCategory_id)
                {
                    // Example: a category with id 6 is assigned to a group holding null. The key
                    // becomes 6 through its setter, which keeps the reference because the ids now
                    // match.
                    StudentGroupCategory_id = STUDENTGROUPCATEGORY.StudentGroupCategory_id;
                }
            }
            else if (!_settingFK)
            {
                // Clearing STUDENTGROUPCATEGORY directly clears its key; a key setter that drops
                // the reference keeps the new key it is storing.
                StudentGroupCategory_id = null;
            }
        }

        /// <summary>
        /// One-to-one link sharing the key: only the back reference is set; the CERTIFICATEGROUP side copies
        /// the key.
        /// </summary>
        private void FixupCERTIFICATEGROUP(CERTIFICATEGROUP previousValue)
        {
            // The old certificate group's back reference is cleared only if it still points here,
            // so one already given to another group keeps that group.
            if (previousValue != null && ReferenceEquals(previousValue.STUDENTGROUP, this))
            {
                previousValue.STUDENTGROUP = null;
            }

            if (CERTIFICATEGROUP != null)
            {
                // Set after the old link is cleared, so the new certificate group ends up pointing
                // at this group.
                CERTIFICATEGROUP.STUDENTGROUP = this;
            }
        }

        /// <summary>
        /// One-to-one link sharing the key: only the back reference is set; the LESSONGROUP side copies
        /// the key.
        /// </summary>
        private void FixupLESSONGROUP(LESSONGROUP previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.STUDENTGROUP, this))
            {
                previousValue.STUDENTGROUP = null;
            }

            if (LESSONGROUP != null)
            {
                // The lesson group now points at this group; StudentGroup_id here is left
                // unchanged.
                LESSONGROUP.STUDENTGROUP = this;
            }
        }

        /// <summary>
        /// One-to-one link sharing the key: only the back reference is set; the WAITLIST side copies
        /// the key.
        /// </summary>
        private void FixupWAITLIST(WAITLIST previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.STUDENTGROUP, this))
            {
                previousValue.STUDENTGROUP = null;
            }

            if (WAITLIST != null)
            {
                // As with LESSONGROUP, this group's own key is not written; only the wait list's
                // back reference is.
                WAITLIST.STUDENTGROUP = this;
            }
        }

        /// <summary>
        /// Runs for changes of the CONCEPTORDERLINE FixupCollection: added lines get this group as
        /// STUDENTGROUP, and removed lines lose it.
        /// </summary>
        private void FixupCONCEPTORDERLINE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    // Example: adding line L sets L.STUDENTGROUP to this group, whatever group it
                    // pointed at before.
                    item.STUDENTGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.STUDENTGROUP, this))
                    {
                        item.STUDENTGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same as FixupCONCEPTORDERLINE, but through STUDENTGROUP1, for the second order-line
        /// collection.
        /// </summary>
        private void FixupCONCEPTORDERLINE1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    // Only STUDENTGROUP1 is set; the line's STUDENTGROUP is left as it was.
                    item.STUDENTGROUP1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENTGROUP1, this))
                    {
                        // A line already moved to another group through STUDENTGROUP1 keeps it.
                        item.STUDENTGROUP1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Dossier handler for the STUDENTGROUP reference.
        /// </summary>
        private void FixupSTUDENT_LESSONDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.NewItems)
                {
                    item.STUDENTGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENTGROUP, this))
                    {
                        item.STUDENTGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Dossier handler for the STUDENTGROUP1 reference.
        /// </summary>
        private void FixupSTUDENT_LESSONDOSSIER1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.NewItems)
                {
                    item.STUDENTGROUP1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENTGROUP1, this))
                    {
                        item.STUDENTGROUP1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Membership handler: added rows point here, and removed rows that still point here are
        /// cleared.
        /// </summary>
        private void FixupSTUDENT_STUDENTGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_STUDENTGROUP item in e.NewItems)
                {
                    // Example: adding membership row M sets M.STUDENTGROUP to this group; removing
                    // M later clears it only if it still points here.
                    item.STUDENTGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (STUDENT_STUDENTGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENTGROUP, this))
                    {
                        item.STUDENTGROUP = null;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Kind of student group, numbered like the list-type codes of the procedures
        /// (1 wait list, 2 lesson group, 3 certificate group).
        /// </summary>
        public enum StudentGroupTypeEnum
        {
            /// <summary>
            /// Undefined is 0, the value an unset field of this enum holds by default.
            /// </summary>
            Undefined = 0,
            WaitList = 1,
            LessonGroup = 2,
            CertificateGroup = 3
        }
    }
}
