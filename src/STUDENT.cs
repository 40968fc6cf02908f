/*
 * Defines a serializable student entity keyed by Person_id, with scalar fields, child collections
 * and a one-to-one link to a PERSON. Each scalar setter also sets a matching _filled flag while
 * ModelFillCompleted is false, so the flags record which fields were assigned before the fill was
 * marked complete. Child collections are created lazily as FixupCollection instances whose
 * CollectionChanged events set or clear each child's STUDENT back-reference. The PERSON setter and
 * the Person_id setter keep the link and the key consistent: assigning a person copies its id, and
 * changing the id away from the attached person's id drops the link.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model
{
    /// <summary>
    /// Person_id is the data-service key; IsReference=true makes the DataContractSerializer write
    /// object references, so the STUDENT-child and STUDENT-PERSON cycles serialize once instead of
    /// recursing.
    /// </summary>
    [DataServiceKey("Person_id")]
    [Serializable]
    [DataServiceEntity]
    [DataContract(IsReference=true)]
    public class STUDENT: IW10Entity
    {
    
        #region Primitive Properties
    
        /// <summary>
        /// Backing store for the key; it stays 0 until the setter or FixupPERSON assigns it.
        /// </summary>
        private int _person_id;
        
        /// <summary>
        /// Maps the DEFAULT_DATE sentinel to null for display; setting null stores DEFAULT_DATE.
        /// It is not a DataMember and is not serialized.
        /// </summary>
        [DataType(DataType.Date)]
        public Nullable<System.DateTime> PreferredStartDate_t
        {
            get
            {
                // The stored value is compared with the sentinel, so a real date equal to
                // DEFAULT_DATE also reads as null.
                if (PreferredStartDate == GaldaRexEntities.DEFAULT_DATE)
                    return null;
                return PreferredStartDate;
            }
            set
            {
                // Assigning through PreferredStartDate rather than the field means this wrapper
                // also sets PreferredStartDate_filled while the fill is incomplete.
                PreferredStartDate = value ?? GaldaRexEntities.DEFAULT_DATE;
            }
        }
        /// <summary>
        /// Switch for flag tracking: while false, every tracked setter below sets its _filled flag,
        /// and once true they leave the flags alone. With Order=1 the DataContractSerializer reads
        /// it first, and each flag follows its property in Order, so the sent flag value overwrites
        /// what the setter just set.
        /// </summary>
        [DataMember(Order=1)] public Boolean ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        [Required]
        public int Person_id
        {
            get { return _person_id; }
            set
            {
                // Assigning the same id is a no-op, so neither the PERSON link nor
                // Person_id_filled changes.
                if (_person_id != value)
                {
                    // If the attached person carries another id, the link is dropped so PERSON and
                    // Person_id never disagree. For example, with PERSON id 7 and a new value 9,
                    // PERSON becomes null and that person's STUDENT is cleared by FixupPERSON if
                    // it pointed here, then the key becomes 9.
                    if (this.PERSON != null && this.PERSON.Person_id != value)
                    {
                        this.PERSON = null;
                    }
                    // Stored after the detach step; the detach path leaves _person_id alone
                    // because PERSON is null by then.
                    _person_id = value;
                    if (!ModelFillCompleted) { this.Person_id_filled = true; }
                }
            }
        }
        [DataMember(Order = 3)] 
        public Boolean Person_id_filled { get; set; }
    
        /// <summary>
        /// DEFAULT_DATE serves as the "no date" value for this non-nullable field.
        /// </summary>
        private System.DateTime _subscriptionDateTime = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order=4)]
        public System.DateTime SubscriptionDateTime
        {
            get { return _subscriptionDateTime; }
            set { _subscriptionDateTime = value; if (!ModelFillCompleted) { this.SubscriptionDateTime_filled = true; } }
        }
        [DataMember(Order = 5)] 
        public Boolean SubscriptionDateTime_filled { get; set; }
    
        private System.DateTime _preferredStartDate = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order=6)]
        public System.DateTime PreferredStartDate
        {
            get { return _preferredStartDate; }
            set { _preferredStartDate = value; if (!ModelFillCompleted) { this.PreferredStartDate_filled = true; } }
        }
        [DataMember(Order = 7)] 
        public Boolean PreferredStartDate_filled { get; set; }
    
        /// <summary>
        /// Starts empty, and the setter turns null into an empty string, so the getter never
        /// returns null.
        /// </summary>
        private string _remarkInternal = "";
        [DataMember(Order=8)]
        [MaxLength(1024)]
        public string RemarkInternal
        {
            get { return _remarkInternal; }
            set 
            {
                if (value != null) { _remarkInternal = value; } else { _remarkInternal = string.Empty; } 
                if (!ModelFillCompleted) { this.RemarkInternal_filled = true; } 
            }
        }
        [DataMember(Order = 9)] 
        public Boolean RemarkInternal_filled { get; set; }
    
        private string _remarkLessonLists = "";
        [DataMember(Order=10)]
        [MaxLength(1024)]
        public string RemarkLessonLists
        {
            get { return _remarkLessonLists; }
            set 
            {
                if (value != null) { _remarkLessonLists = value; } else { _remarkLessonLists = string.Empty; }
                if (!ModelFillCompleted) { this.RemarkLessonLists_filled = true; } 
            }
        }
        [DataMember(Order = 11)] 
        public Boolean RemarkLessonLists_filled { get; set; }
    
        /// <summary>
        /// Both timestamps default to the local clock at construction, so an object made and not
        /// filled from stored data carries its creation time.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order=12)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) { this.RecordCreated_filled = true; } }
        }
        [DataMember(Order = 13)] 
        public Boolean RecordCreated_filled { get; set; }
    
        private System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order=14)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) { this.RecordModified_filled = true; } }
        }
        [DataMember(Order = 15)] 
        public Boolean RecordModified_filled { get; set; }
    
        /// <summary>
        /// Null is a valid value here, and assigning null still marks UserSession_id_filled.
        /// </summary>
        private Nullable<int> _userSession_id;
        [DataMember(Order=16)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) { this.UserSession_id_filled = true; } }
        }
        [DataMember(Order = 17)] 
        public Boolean UserSession_id_filled { get; set; }
    
        private bool _itemDeleted;
        [DataMember(Order=18)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set { _itemDeleted = value; if (!ModelFillCompleted) { this.ItemDeleted_filled = true; } }
        }
        [DataMember(Order = 19)] 
        public Boolean ItemDeleted_filled { get; set; }
    
    
        #endregion
        #region Navigation Properties
        /// <summary>
        /// Backing field for the certificate collection; null until first read or assignment.
        /// </summary>
        private ICollection<STUDENT_CERTIFICATE> _sTUDENT_CERTIFICATE;
        [DataMember(Order=20)]
        public virtual ICollection<STUDENT_CERTIFICATE> STUDENT_CERTIFICATE
        {
            get
            {
                if (_sTUDENT_CERTIFICATE == null)
                {
                    // Creating the collection on first read and subscribing right away means adds
                    // and removes made through this getter update each certificate's STUDENT
                    // reference.
                    var newCollection = new FixupCollection<STUDENT_CERTIFICATE>();
                    newCollection.CollectionChanged += FixupSTUDENT_CERTIFICATE;
                    _sTUDENT_CERTIFICATE = newCollection;
                }
                return _sTUDENT_CERTIFICATE;
            }
            set
            {
                // The old FixupCollection is unsubscribed so later edits to a detached collection
                // no longer change children. Only a FixupCollection gets the handler, and the
                // setter does not walk the items already in the assigned collection. Assigning
                // null makes the next read create a new empty collection.
                if (!ReferenceEquals(_sTUDENT_CERTIFICATE, value))
                {
                    var previousValue = _sTUDENT_CERTIFICATE as FixupCollection<STUDENT_CERTIFICATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_CERTIFICATE;
                    }
                    _sTUDENT_CERTIFICATE = value;
                    var newValue = value as FixupCollection<STUDENT_CERTIFICATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_CERTIFICATE;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same lazy creation and subscription pattern as the certificate collection, with
        /// FixupSTUDENT_LESSON as the handler.
        /// </summary>
        private ICollection<STUDENT_LESSON> _sTUDENT_LESSON;
        [DataMember(Order=21)]
        public virtual ICollection<STUDENT_LESSON> STUDENT_LESSON
        {
            get
            {
                if (_sTUDENT_LESSON == null)
                {
                    var newCollection = new FixupCollection<STUDENT_LESSON>();
                    newCollection.CollectionChanged += FixupSTUDENT_LESSON;
                    _sTUDENT_LESSON = newCollection;
                }
                return _sTUDENT_LESSON;
            }
            set
            {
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

        /// <summary>
        /// Same pattern as the certificate collection, with FixupSTUDENT_LESSONDOSSIER as the
        /// handler.
        /// </summary>
        private ICollection<STUDENT_LESSONDOSSIER> _sTUDENT_LESSONDOSSIER;
        [DataMember(Order=22)]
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
        /// One-to-one link to the person record whose id is this student's key.
        /// </summary>
        private PERSON _pERSON;
        [DataMember(Order=23)]
        public virtual PERSON PERSON
        {
            get { return _pERSON; }
            set
            {
                if (!ReferenceEquals(_pERSON, value))
                {
                    // The old person is kept so FixupPERSON can clear its back-reference after the
                    // field points to the new one.
                    var previousValue = _pERSON;
                    _pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }

        /// <summary>
        /// Same pattern as the certificate collection, with FixupSTUDENT_STUDENTGROUP as the
        /// handler.
        /// </summary>
        private ICollection<STUDENT_STUDENTGROUP> _sTUDENT_STUDENTGROUP;
        [DataMember(Order=24)]
        public virtual ICollection<STUDENT_STUDENTGROUP> STUDENT_STUDENTGROUP
        {
            get
            {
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
                if (!ReferenceEquals(_sTUDENT_STUDENTGROUP, value))
                {
                    var previousValue = _sTUDENT_STUDENTGROUP as FixupCollection<STUDENT_STUDENTGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_STUDENTGROUP;
                    }
                    _sTUDENT_STUDENTGROUP = value;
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
        /// Added certificates are pointed at this student. Removed ones are cleared only if they
        /// still point here, so a certificate already moved to another student keeps its new owner.
        /// </summary>
        private void FixupSTUDENT_CERTIFICATE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_CERTIFICATE item in e.NewItems)
                {
                    item.STUDENT = this;
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (STUDENT_CERTIFICATE item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENT, this))
                    {
                        item.STUDENT = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps lesson back-references in step with the collection by the same rules as the
        /// certificate handler.
        /// </summary>
        private void FixupSTUDENT_LESSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_LESSON item in e.NewItems)
                {
                    item.STUDENT = this;
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (STUDENT_LESSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENT, this))
                    {
                        item.STUDENT = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps dossier back-references in step with the collection by the same rules as the
        /// certificate handler.
        /// </summary>
        private void FixupSTUDENT_LESSONDOSSIER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.NewItems)
                {
                    item.STUDENT = this;
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENT, this))
                    {
                        item.STUDENT = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs after _pERSON is replaced. For example, switching from person A to person B clears
        /// A.STUDENT if it was this student, sets B.STUDENT to this student, and copies B's id into
        /// Person_id.
        /// </summary>
        private void FixupPERSON(PERSON previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.STUDENT, this))
            {
                previousValue.STUDENT = null;
            }

            if (PERSON != null)
            {
                PERSON.STUDENT = this;
                // The copy goes through the Person_id setter, which sees PERSON already carrying
                // that id and so keeps the link. It also sets Person_id_filled while the fill is
                // incomplete.
                if (Person_id != PERSON.Person_id)
                {
                    Person_id = PERSON.Person_id;
                }
            }
        }

        /// <summary>
        /// Keeps group-membership back-references in step with the collection by the same rules as
        /// the certificate handler.
        /// </summary>
        private void FixupSTUDENT_STUDENTGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_STUDENTGROUP item in e.NewItems)
                {
                    item.STUDENT = this;
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (STUDENT_STUDENTGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.STUDENT, this))
                    {
                        item.STUDENT = null;
                    }
                }
            }
        }
    #endregion

    }
}
