/*
 * Holds one access sale with credit counts, a date range and status bytes, and links it to a
 * concept order line, an optional person identification and three child collections. Each scalar
 * setter also marks a matching _filled flag while ModelFillCompleted is false. The foreign-key ids
 * and the navigation references keep each other in step. Setting an id drops a reference that
 * carries a different id. Setting a reference moves this entity between the parents' ACCESSSOLD
 * collections and copies the parent's id back. Child collections raise change events that point
 * each added item at this entity.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycles
    /// between this entity, its parents and its children serialize as references rather than
    /// looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("AccessSold_id")]
    public class ACCESSSOLD : IW10Entity
    {
        /// <summary>
        /// True only inside the try blocks of the two foreign-key setters.
        /// FixupPERSON_IDENTIFICATION reads it so that a reference cleared by the id setter does
        /// not turn around and null the id being assigned.
        /// </summary>
        private bool _settingFK;

        #region Primitive Properties
    
        private int _accessSold_id;
        /// <summary>
        /// While this is false, every scalar setter below raises its own _filled flag. Once it is
        /// true, setters leave the flags alone. Nothing here ever resets a flag, so a flag stays
        /// true once set. Field initializers bypass the setters, so default values never mark a
        /// flag.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order = 2)]
        public int AccessSold_id
        {
            get { return _accessSold_id; }
            set
            {
                _accessSold_id = value;
                // The flag records that a value was assigned, even one equal to the current value.
                if(!this.ModelFillCompleted) AccessSold_id_filled = true;
            }
        }
        [DataMember(Order = 3)]
        public bool AccessSold_id_filled { get; set; }

        private Nullable<int> _person_Identification_id;
        [DataMember(Order = 4)]
        public Nullable<int> Person_Identification_id
        {
            get { return _person_Identification_id; }
            set
            {
                try
                {
                    // Raised before the reference is cleared below, so the fixup triggered by that
                    // clear skips its else branch. Example: id 5 with a loaded person whose id is
                    // 5, then assign 7. The reference is nulled, the fixup removes this entity
                    // from the old person's collection, and the id is left alone. Then 7 is
                    // stored.
                    _settingFK = true;
                    if (_person_Identification_id != value)
                    {
                        // A loaded reference that already carries the new id is kept. Only a
                        // mismatched one is dropped, and the id becomes the single source until a
                        // matching reference is set.
                        if (this.PERSON_IDENTIFICATION != null && this.PERSON_IDENTIFICATION.Person_Identification_id != value)
                        {
                            this.PERSON_IDENTIFICATION = null;
                        }
                        _person_Identification_id = value;
                    }
                }
                finally
                {
                    // The finally block resets the guard even if the fixup throws. It also marks
                    // the flag when the value did not change.
                    _settingFK = false;
                    if(!this.ModelFillCompleted) Person_Identification_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Person_Identification_id_filled { get; set; }

        private int _conceptOrderLine_id;
        [DataMember(Order = 6)]
        [Required]
        public int ConceptOrderLine_id
        {
            get { return _conceptOrderLine_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // Same sequence as Person_Identification_id. This id is a non-nullable int, so
                    // it starts at 0 and can never be cleared to null.
                    if (_conceptOrderLine_id != value)
                    {
                        if (this.CONCEPTORDERLINE != null && this.CONCEPTORDERLINE.ConceptOrderLine_id != value)
                        {
                            this.CONCEPTORDERLINE = null;
                        }
                        _conceptOrderLine_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if(!this.ModelFillCompleted) ConceptOrderLine_id_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool ConceptOrderLine_id_filled { get; set; }

        private byte _status;
        [DataMember(Order = 8)]
        public byte Status
        {
            get { return _status; }
            set
            {
                _status = value;
                if(!this.ModelFillCompleted) Status_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool Status_filled { get; set; }

        /// <summary>
        /// Status_t reads and writes this nullable byte, while Status is a separate stored byte
        /// that nothing in this class derives from it.
        /// </summary>
        private Nullable<byte> _computedStatus;
        [DataMember(Order = 10)]
        public Nullable<byte> ComputedStatus
        {
            get { return _computedStatus; }
            set
            {
                _computedStatus = value;
                if(!this.ModelFillCompleted) ComputedStatus_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool ComputedStatus_filled { get; set; }

        private int _usedCredits;
        [DataMember(Order = 12)]
        public int UsedCredits
        {
            get { return _usedCredits; }
            set
            {
                _usedCredits = value;
                if(!this.ModelFillCompleted) UsedCredits_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool UsedCredits_filled { get; set; }

        private int _soldCredits;
        [DataMember(Order = 14)]
        public int SoldCredits
        {
            get { return _soldCredits; }
            set
            {
                _soldCredits = value;
                if(!this.ModelFillCompleted) SoldCredits_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool SoldCredits_filled { get; set; }

        /// <summary>
        /// Both dates start at the shared DEFAULT_DATE sentinel. LastValidDate_t passes that
        /// sentinel through unchanged instead of shifting it by a day.
        /// </summary>
        private System.DateTime _accessStartDate = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 16)]
        public System.DateTime AccessStartDate
        {
            get { return _accessStartDate; }
            set
            {
                _accessStartDate = value;
                if(!this.ModelFillCompleted) AccessStartDate_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool AccessStartDate_filled { get; set; }

        private System.DateTime _accessEndDate = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 18)]
        public System.DateTime AccessEndDate
        {
            get { return _accessEndDate; }
            set
            {
                _accessEndDate = value;
                if(!this.ModelFillCompleted) AccessEndDate_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool AccessEndDate_filled { get; set; }

        private bool _itemEnabled;
        [DataMember(Order = 20)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if(!this.ModelFillCompleted) ItemEnabled_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool ItemEnabled_filled { get; set; }

        private bool _itemReturned;
        [DataMember(Order = 22)]
        public bool ItemReturned
        {
            get { return _itemReturned; }
            set
            {
                _itemReturned = value;
                if(!this.ModelFillCompleted) ItemReturned_filled = true;
            }
        }
        [DataMember(Order = 23)]
        public bool ItemReturned_filled { get; set; }

        private bool _extendSubscription;
        [DataMember(Order = 24)]
        public bool ExtendSubscription
        {
            get { return _extendSubscription; }
            set
            {
                _extendSubscription = value;
                if(!this.ModelFillCompleted) ExtendSubscription_filled = true;
            }
        }
        [DataMember(Order = 25)]
        public bool ExtendSubscription_filled { get; set; }

        /// <summary>
        /// Both timestamps take the local clock at construction, so an entity built long before
        /// saving keeps that earlier time unless reassigned.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 26)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if(!this.ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 27)]
        public bool RecordCreated_filled { get; set; }

        private System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 28)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if(!this.ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order = 29)]
        public bool RecordModified_filled { get; set; }

        private Nullable<int> _userSession_id;
        [DataMember(Order = 30)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if(!this.ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 31)]
        public bool UserSession_id_filled { get; set; }

        #endregion
        #region Navigation Properties
    	/// <summary>
    	/// The new value is stored before the fixup runs. The fixup then reads the new parent
    	/// through the property and gets the old one as its argument. Assigning the same instance
    	/// again does nothing.
    	/// </summary>
    	private CONCEPTORDERLINE _cONCEPTORDERLINE;
        [DataMember(Order = 32)]
        public virtual CONCEPTORDERLINE CONCEPTORDERLINE
        {
            get { return _cONCEPTORDERLINE; }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE, value))
                {
                    var previousValue = _cONCEPTORDERLINE;
                    _cONCEPTORDERLINE = value;
                    FixupCONCEPTORDERLINE(previousValue);
                }
            }
        }
    	/// <summary>
    	/// Same pattern as CONCEPTORDERLINE, but its fixup can also clear Person_Identification_id.
    	/// </summary>
    	private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION;
        [DataMember(Order = 33)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION
        {
            get { return _pERSON_IDENTIFICATION; }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION;
                    _pERSON_IDENTIFICATION = value;
                    FixupPERSON_IDENTIFICATION(previousValue);
                }
            }
        }
    	/// <summary>
    	/// Created lazily on first read as a FixupCollection already wired to the fixup handler.
    	/// The setter moves the handler from the old collection to the new one only when each is a
    	/// FixupCollection. Any other ICollection assigned here gets no back-reference fixup.
    	/// </summary>
    	private ICollection<STUDENT_STUDENTGROUP_ACCESSSOLD> _sTUDENT_STUDENTGROUP_ACCESSSOLD;
        [DataMember(Order = 34)]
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
                    var oldCollection = _sTUDENT_STUDENTGROUP_ACCESSSOLD as FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupSTUDENT_STUDENTGROUP_ACCESSSOLD;
                    }
                    _sTUDENT_STUDENTGROUP_ACCESSSOLD = value;
                    var newCollection = value as FixupCollection<STUDENT_STUDENTGROUP_ACCESSSOLD>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupSTUDENT_STUDENTGROUP_ACCESSSOLD;
                    }
                }
            }
        }
    	/// <summary>
    	/// Same lazy-creation and handler rewiring as STUDENT_STUDENTGROUP_ACCESSSOLD, with
    	/// FixupACCESS as the handler.
    	/// </summary>
    	private ICollection<ACCESS> _aCCESS;
        [DataMember(Order = 35)]
        public virtual ICollection<ACCESS> ACCESS
        {
            get
            {
                if (_aCCESS == null)
                {
                    var newCollection = new FixupCollection<ACCESS>();
                    newCollection.CollectionChanged += FixupACCESS;
                    _aCCESS = newCollection;
                }
                return _aCCESS;
            }
            set
            {
                if (!ReferenceEquals(_aCCESS, value))
                {
                    var oldCollection = _aCCESS as FixupCollection<ACCESS>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupACCESS;
                    }
                    _aCCESS = value;
                    var newCollection = value as FixupCollection<ACCESS>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupACCESS;
                    }
                }
            }
        }
    	/// <summary>
    	/// Same lazy-creation and handler rewiring, with FixupPERSON_IDENTIFICATIONDOSSIER as the
    	/// handler.
    	/// </summary>
    	private ICollection<PERSON_IDENTIFICATIONDOSSIER> _pERSON_IDENTIFICATIONDOSSIER;
        [DataMember(Order = 36)]
        public virtual ICollection<PERSON_IDENTIFICATIONDOSSIER> PERSON_IDENTIFICATIONDOSSIER
        {
            get
            {
                if (_pERSON_IDENTIFICATIONDOSSIER == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    _pERSON_IDENTIFICATIONDOSSIER = newCollection;
                }
                return _pERSON_IDENTIFICATIONDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATIONDOSSIER, value))
                {
                    var oldCollection = _pERSON_IDENTIFICATIONDOSSIER as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupPERSON_IDENTIFICATIONDOSSIER;
                    }
                    _pERSON_IDENTIFICATIONDOSSIER = value;
                    var newCollection = value as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Detaches this entity from the old parent and attaches it to the new one in three steps.
        /// First it swaps a read-only old collection for a writable FixupCollection copy so the
        /// removal can succeed. Then it removes this from the old collection and adds it to the new
        /// parent's collection when missing. Finally it copies the new parent's id. There is no
        /// else branch, so clearing the reference leaves ConceptOrderLine_id at its last value.
        /// </summary>
        private void FixupCONCEPTORDERLINE(CONCEPTORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.ACCESSSOLD.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<ACCESSSOLD>();
                foreach (var item in previousValue.ACCESSSOLD)
                {
                    collectionCopy.Add(item);
                }
                previousValue.ACCESSSOLD = collectionCopy;
            }
    
            // Contains guards make the removal and the add below idempotent, so a parent
            // collection handler that sets this reference back cannot add a duplicate.
            if (previousValue != null && previousValue.ACCESSSOLD.Contains(this))
            {
                previousValue.ACCESSSOLD.Remove(this);
            }
    
            if (CONCEPTORDERLINE != null)
            {
                if (!CONCEPTORDERLINE.ACCESSSOLD.Contains(this))
                {
                    CONCEPTORDERLINE.ACCESSSOLD.Add(this);
                }
                if (ConceptOrderLine_id != CONCEPTORDERLINE.ConceptOrderLine_id)
                {
                    // This runs the id setter. The reference now carries that same id, so the
                    // setter keeps the reference and the loop ends. Example: parent id 12, current
                    // id 0. The setter sees 12 equal 12, keeps the parent and stores 12.
                    ConceptOrderLine_id = CONCEPTORDERLINE.ConceptOrderLine_id;
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCONCEPTORDERLINE, plus an else branch that nulls the id when the
        /// reference is cleared from outside the id setter.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION(PERSON_IDENTIFICATION previousValue)
        {
            if (previousValue != null && previousValue.ACCESSSOLD.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<ACCESSSOLD>();
                foreach (var item in previousValue.ACCESSSOLD)
                {
                    collectionCopy.Add(item);
                }
                previousValue.ACCESSSOLD = collectionCopy;
            }
    
            if (previousValue != null && previousValue.ACCESSSOLD.Contains(this))
            {
                previousValue.ACCESSSOLD.Remove(this);
            }
    
            if (PERSON_IDENTIFICATION != null)
            {
                if (!PERSON_IDENTIFICATION.ACCESSSOLD.Contains(this))
                {
                    PERSON_IDENTIFICATION.ACCESSSOLD.Add(this);
                }
                if (Person_Identification_id != PERSON_IDENTIFICATION.Person_Identification_id)
                {
                    Person_Identification_id = PERSON_IDENTIFICATION.Person_Identification_id;
                }
            }
            else if (!_settingFK)
            {
                // The reference is already null here, so the id setter just stores null and raises
                // Person_Identification_id_filled while the model is not yet complete.
                Person_Identification_id = null;
            }
        }
    
        /// <summary>
        /// Added items are pointed at this entity. Removed items are unlinked only if they still
        /// point here, so an item already moved to another ACCESSSOLD keeps its new link. A Reset
        /// event carries no OldItems, so clearing the collection unlinks nothing.
        /// </summary>
        private void FixupSTUDENT_STUDENTGROUP_ACCESSSOLD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_STUDENTGROUP_ACCESSSOLD item in e.NewItems)
                {
                    item.ACCESSSOLD = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (STUDENT_STUDENTGROUP_ACCESSSOLD item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCESSSOLD, this))
                    {
                        item.ACCESSSOLD = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as the student-group handler, applied to ACCESS children.
        /// </summary>
        private void FixupACCESS(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCESS item in e.NewItems)
                {
                    item.ACCESSSOLD = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ACCESS item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCESSSOLD, this))
                    {
                        item.ACCESSSOLD = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling, applied to dossier children.
        /// </summary>
        private void FixupPERSON_IDENTIFICATIONDOSSIER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.NewItems)
                {
                    item.ACCESSSOLD = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCESSSOLD, this))
                    {
                        item.ACCESSSOLD = null;
                    }
                }
            }
        }

        /// <summary>
        /// The value is derived, not stored; the setter adjusts UsedCredits and leaves SoldCredits
        /// fixed. Example: sold 10, used 3 reads as 7, and setting it to 4 stores used 6. Nothing
        /// clamps the result, so it can go negative, and the setter writes through UsedCredits, so
        /// it marks UsedCredits_filled.
        /// </summary>
        [NotMapped]
        public int RemainingCredits
        {
            get => SoldCredits - UsedCredits;
            set => UsedCredits = SoldCredits - value;
        }

        [NotMapped]
        public AccessSoldStatusEnum Status_t
        {
            // Reads ComputedStatus, not Status; a null ComputedStatus reads as Undefined. The
            // setter likewise leaves Status untouched.
            get => ComputedStatus.HasValue ? (AccessSoldStatusEnum)ComputedStatus.Value : AccessSoldStatusEnum.Undefined;
            // The enum value is cast straight to a byte and stored without any range check.
            set => ComputedStatus = (byte)value;
        }

        /// <summary>
        /// Not mapped to the store and, lacking DataMember, not serialized with the contract. The
        /// validation attributes still apply wherever this object is validated.
        /// </summary>
        [NotMapped]
        [Required]
        [MaxLength(200)]
        [DataType(DataType.MultilineText)]
        public string ItemEditedRemark { get; set; }

        /// <summary>
        /// Shows the last valid day as one day before AccessEndDate, and the setter adds that day
        /// back. Example: end the 10th reads as the 9th, and setting the 9th stores the 10th. The
        /// sentinel passes through unchanged both ways. The time of day is kept.
        /// </summary>
        [NotMapped]
        public DateTime LastValidDate_t
        {
            get => (this.AccessEndDate == GaldaRexEntities.DEFAULT_DATE) ? AccessEndDate : this.AccessEndDate.AddDays(-1);
            set => this.AccessEndDate = (value == GaldaRexEntities.DEFAULT_DATE) ? value : value.AddDays(1);
        }

        /// <summary>
        /// Computed by AccessSoldExtensions.GetDetails on every read. It is neither stored nor
        /// serialized.
        /// </summary>
        [NotMapped]
        public string Details => AccessSoldExtensions.GetDetails(this);
    }
}
