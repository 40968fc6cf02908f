/*
 * Three entity classes carry row data for serialization. Every scalar setter also sets a matching
 * _filled flag while ModelFillCompleted is false, so after a fill a caller can see which
 * properties were assigned. Navigation properties keep both ends of a relationship in step. A
 * reference setter calls a Fixup method that updates the other side and copies the key. A
 * collection getter lazily creates a FixupCollection whose CollectionChanged handler sets or
 * clears each item's back-reference. Key setters detach a reference whose key no longer matches.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;

    /// <summary>
    /// A meter row that belongs to one ACCO through Acco_id and owns many UTILITYMETERREADING rows.
    /// IsReference = true makes the data contract serializer keep shared instances and cycles, such
    /// as meter to reading and back, as references rather than copies.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [System.Data.Services.Common.DataServiceKeyAttribute("UtilityMeter_id")]
    [System.Data.Services.Common.DataServiceEntityAttribute()]
    public class UTILITYMETER : IW10Entity
    {
        private int _utilityMeter_id;
        /// <summary>
        /// Starts as an empty string, and the setter turns null into empty, so Description never
        /// returns null.
        /// </summary>
        private string _description = "";
        private byte _type;
        private int _acco_id;
        private bool _itemEnabled;
        private bool _itemDeleted;
        /// <summary>
        /// Stamped with local time when the object is built; a fill through RecordCreated
        /// overwrites it and sets the flag.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private System.Nullable<int> _userSession_id;
        /// <summary>
        /// Paired with _acco_id; FixupACCO keeps the reference and the key consistent whenever the
        /// reference changes.
        /// </summary>
        private ACCO _aCCO;
        /// <summary>
        /// Stays null until the UTILITYMETERREADING getter first runs and creates a subscribed
        /// FixupCollection.
        /// </summary>
        private ICollection<UTILITYMETERREADING> _uTILITYMETERREADING;


        /// <summary>
        /// While false, each setter marks its _filled flag. Setting it to true stops further
        /// marking but clears no flag already set.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int UtilityMeter_id
        {
            get { return _utilityMeter_id; }
            set
            {
                _utilityMeter_id = value;
                // The flag records that an assignment happened, not that the value differs from
                // the default. Assigning 0 during fill still sets UtilityMeter_id_filled.
                if (ModelFillCompleted == false) { this.UtilityMeter_id_filled = true; };
            }
        }
        [DataMember(Order = 3)]
        public bool UtilityMeter_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null is stored as an empty string, and the flag below is still set.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if (ModelFillCompleted == false) { this.Description_filled = true; };
            }
        }
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        public byte Type
        {
            get { return _type; }
            set
            {
                _type = value;
                if (ModelFillCompleted == false) { this.Type_filled = true; };
            }
        }
        [DataMember(Order = 7)]
        public bool Type_filled { get; set; }

        [DataMember(Order = 8)]
        [Required()]
        public int Acco_id
        {
            get { return _acco_id; }
            set
            {
                // An assignment of the current value skips everything, including the flag. So
                // Acco_id = 0 on a new instance leaves Acco_id_filled false, unlike the
                // unconditional setters in this class.
                if (_acco_id != value)
                {
                    // Clearing a mismatched ACCO runs FixupACCO with the reference already null.
                    // That removes this meter from the old ACCO's collection and copies no key
                    // back. Example: attached to an ACCO whose Acco_id is 5, then Acco_id = 7
                    // gives ACCO null, the meter gone from 5's collection, and _acco_id 7.
                    if (this.ACCO != null && this.ACCO.Acco_id != value)
                    {
                        this.ACCO = null;
                    }
                    _acco_id = value;
                    if (ModelFillCompleted == false) { this.Acco_id_filled = true; };
                }
            }
        }
        [DataMember(Order = 9)]
        public bool Acco_id_filled { get; set; }

        [DataMember(Order = 10)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (ModelFillCompleted == false) { this.ItemEnabled_filled = true; };
            }
        }
        [DataMember(Order = 11)]
        public bool ItemEnabled_filled { get; set; }

        [DataMember(Order = 12)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (ModelFillCompleted == false) { this.ItemDeleted_filled = true; };
            }
        }
        [DataMember(Order = 13)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 14)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (ModelFillCompleted == false) { this.RecordCreated_filled = true; };
            }
        }
        [DataMember(Order = 15)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 16)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (ModelFillCompleted == false) { this.RecordModified_filled = true; };
            }
        }
        [DataMember(Order = 17)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 18)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (ModelFillCompleted == false) { this.UserSession_id_filled = true; };
            }
        }
        [DataMember(Order = 19)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 20)]
        public virtual ACCO ACCO
        {
			get { return _aCCO; }
			set
			{
				// Assigning the instance already held does nothing, so FixupACCO runs only on a
				// real change. previousValue is captured first so the fixup can detach from the
				// old ACCO.
				if (!ReferenceEquals(_aCCO, value))
				{
					var previousValue = _aCCO;
					_aCCO = value;
					FixupACCO(previousValue);
				}
			}
        }

        [DataMember(Order = 21)]
        public virtual ICollection<UTILITYMETERREADING> UTILITYMETERREADING
        {
            get
            {
                // The lazily created collection is subscribed, so adds and removes made through
                // this property update each reading's UTILITYMETER.
                if (_uTILITYMETERREADING == null)
                {
                    var newCollection = new FixupCollection<UTILITYMETERREADING>();
                    newCollection.CollectionChanged += FixupUTILITYMETERREADING;
                    _uTILITYMETERREADING = newCollection;
                }
                return _uTILITYMETERREADING;
            }
            set
            {
                if (!ReferenceEquals(_uTILITYMETERREADING, value))
                {
                    // Only FixupCollection instances are unsubscribed or subscribed. Any other
                    // ICollection assigned here gets no handler. Items already inside an assigned
                    // collection are not fixed up, because the handler sees only later changes.
                    var previousValue = _uTILITYMETERREADING as FixupCollection<UTILITYMETERREADING>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUTILITYMETERREADING;
                    }
                    _uTILITYMETERREADING = value;
                    var newValue = value as FixupCollection<UTILITYMETERREADING>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUTILITYMETERREADING;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after _aCCO has changed. It detaches this meter from the old ACCO's list, attaches
        /// it to the new one's, and copies the key.
        /// </summary>
        private void FixupACCO(ACCO previousValue)
        {
            // A read-only collection cannot Remove. It is first replaced on the old ACCO by a
            // FixupCollection copy holding the same items.
            if (previousValue != null && previousValue.UTILITYMETER.IsReadOnly)
            {
                var collection = new FixupCollection<UTILITYMETER>();
                foreach (var item in previousValue.UTILITYMETER)
                {
                    collection.Add(item);
                }
                previousValue.UTILITYMETER = collection;
            }

            // Remove is attempted only when this meter is present, so a meter never listed leaves
            // the collection untouched.
            if (previousValue != null && previousValue.UTILITYMETER.Contains(this))
            {
				previousValue.UTILITYMETER.Remove(this);
            }

            if (ACCO != null)
            {
                // The Contains check keeps the meter from appearing twice when it is already
                // listed under the new ACCO.
                if (!ACCO.UTILITYMETER.Contains(this))
                {
                    ACCO.UTILITYMETER.Add(this); 
                }
                // The copy goes through the Acco_id setter. There ACCO.Acco_id equals the new
                // value, so the mismatch branch does not null ACCO again; Acco_id_filled is set
                // only if filling is still open.
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        /// <summary>
        /// Keeps each reading's UTILITYMETER in step with membership in this meter's collection.
        /// </summary>
        private void FixupUTILITYMETERREADING(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (UTILITYMETERREADING item in e.NewItems)
                {
                    // Each added reading is pointed at this meter; its own UTILITYMETER setter
                    // handles any further fixup.
                    item.UTILITYMETER = this;
                }
            }

            // A removed reading is cleared only if it still references this meter, so a reading
            // already moved to another meter keeps its new parent. Events with neither list set
            // change nothing here.
            if (e.OldItems != null)
            {
                foreach (UTILITYMETERREADING item in e.OldItems)
                {
                    if (ReferenceEquals(item.UTILITYMETER, this))
                    {
                        item.UTILITYMETER = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A voucher type row with a tariff, two display-order values and a PAYMENT collection. It has
    /// no reference navigation, so apart from PAYMENT every setter only stores the value and marks
    /// its flag.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [System.Data.Services.Common.DataServiceKeyAttribute("VoucherType_id")]
    [System.Data.Services.Common.DataServiceEntityAttribute()]
    public class VOUCHERTYPE : IW10Entity
    {
        private int _voucherType_id;
        private string _description = "";
        /// <summary>
        /// Stored as given; no sign or range check is applied.
        /// </summary>
        private decimal _tariff;
        private bool _itemEnabled;
        private bool _itemDeleted;
        /// <summary>
        /// DisplayOrder and DisplayOrderComputed are separate fields; nothing in this class derives
        /// one from the other.
        /// </summary>
        private int _displayOrder;
        private int _displayOrderComputed;
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private System.Nullable<int> _userSession_id;
        private ICollection<PAYMENT> _pAYMENT;


        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int VoucherType_id
        {
            get { return _voucherType_id; }
            set
            {
                // Unlike Acco_id in UTILITYMETER, this key setter is unconditional and marks the
                // flag even for an unchanged value.
                _voucherType_id = value;
                if (ModelFillCompleted == false) { this.VoucherType_id_filled = true; };
            }
        }
        [DataMember(Order = 3)]
        public bool VoucherType_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null becomes an empty string here too, so Description never returns null.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if (ModelFillCompleted == false) { this.Description_filled = true; };
            }
        }
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        public decimal Tariff
        {
            get { return _tariff; }
            set
            {
                _tariff = value;
                if (ModelFillCompleted == false) { this.Tariff_filled = true; };
            }
        }
        [DataMember(Order = 7)]
        public bool Tariff_filled { get; set; }

        [DataMember(Order = 8)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (ModelFillCompleted == false) { this.ItemEnabled_filled = true; };
            }
        }
        [DataMember(Order = 9)]
        public bool ItemEnabled_filled { get; set; }

        [DataMember(Order = 10)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (ModelFillCompleted == false) { this.ItemDeleted_filled = true; };
            }
        }
        [DataMember(Order = 11)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 12)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (ModelFillCompleted == false) { this.DisplayOrder_filled = true; };
            }
        }
        [DataMember(Order = 13)]
        public bool DisplayOrder_filled { get; set; }

        [DataMember(Order = 14)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (ModelFillCompleted == false) { this.DisplayOrderComputed_filled = true; };
            }
        }
        [DataMember(Order = 15)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMember(Order = 16)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (ModelFillCompleted == false) { this.RecordCreated_filled = true; };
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
                if (ModelFillCompleted == false) { this.RecordModified_filled = true; };
            }
        }
        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 20)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (ModelFillCompleted == false) { this.UserSession_id_filled = true; };
            }
        }
        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 22)]
        public virtual ICollection<PAYMENT> PAYMENT
        {
            get
            {
                if (_pAYMENT == null)
                {
                    // Lazily created and subscribed so each PAYMENT added or removed here gets its
                    // VOUCHERTYPE updated.
                    var newCollection = new FixupCollection<PAYMENT>();
                    newCollection.CollectionChanged += FixupPAYMENT;
                    _pAYMENT = newCollection;
                }
                return _pAYMENT;
            }
            set
            {
                if (!ReferenceEquals(_pAYMENT, value))
                {
                    // Only a FixupCollection is rewired. Another ICollection type assigned here
                    // receives no fixup, and items already in it are left as they are.
                    var previousValue = _pAYMENT as FixupCollection<PAYMENT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPAYMENT;
                    }
                    _pAYMENT = value;
                    var newValue = value as FixupCollection<PAYMENT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPAYMENT;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the reading handler. An added payment points at this voucher type; a removed one
        /// is cleared only while it still points here.
        /// </summary>
        private void FixupPAYMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PAYMENT item in e.NewItems)
                {
                    item.VOUCHERTYPE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PAYMENT item in e.OldItems)
                {
                    // The identity check lets a payment already reassigned to another voucher type
                    // keep that link.
                    if (ReferenceEquals(item.VOUCHERTYPE, this))
                    {
                        item.VOUCHERTYPE = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A waitlist row whose key StudentGroup_id is also its link to one STUDENTGROUP, a one-to-one
    /// pairing. It owns LESSONGROUP and REGISTERACCESS_WAITLIST collections fixed up the same way
    /// as the other classes.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [System.Data.Services.Common.DataServiceKeyAttribute("StudentGroup_id")]
    [System.Data.Services.Common.DataServiceEntityAttribute()]
    public class WAITLIST : IW10Entity
    {
        /// <summary>
        /// Doubles as primary key and foreign key; FixupSTUDENTGROUP copies it from the attached
        /// group.
        /// </summary>
        private int _studentGroup_id;
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private bool _availableInWebKassa;
        /// <summary>
        /// Stored as given; no range check is applied.
        /// </summary>
        private int _minimumAge;
        private System.Nullable<int> _userSession_id;
        /// <summary>
        /// Both collections stay null until their getters first run.
        /// </summary>
        private ICollection<LESSONGROUP> _lESSONGROUP;
        private ICollection<REGISTERACCESS_WAITLIST> _rEGISTERACCESSWAITLIST;
        private STUDENTGROUP _sTUDENTGROUP;


        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        [Required()]
        public int StudentGroup_id
        {
            get { return _studentGroup_id; }
            set
            {
                // As with Acco_id, an unchanged value skips the flag, so StudentGroup_id = 0 on a
                // new instance leaves StudentGroup_id_filled false.
                if (_studentGroup_id != value)
                {
                    // Clearing a mismatched group first runs FixupSTUDENTGROUP. That clears the
                    // old group's WAITLIST if it pointed here, and only then is the new key
                    // stored.
                    if (this.STUDENTGROUP != null && this.STUDENTGROUP.StudentGroup_id != value)
                    {
                        this.STUDENTGROUP = null;
                    }
                    _studentGroup_id = value;
                    if (ModelFillCompleted == false) { this.StudentGroup_id_filled = true; };
                }
            }
        }
        [DataMember(Order = 3)]
        public bool StudentGroup_id_filled { get; set; }

        [DataMember(Order = 4)]
        public bool AvailableInWebKassa
        {
            get { return _availableInWebKassa; }
            set
            {
                _availableInWebKassa = value;
                if (ModelFillCompleted == false) { this.AvailableInWebKassa_filled = true; };
            }
        }
        [DataMember(Order = 5)]
        public bool AvailableInWebKassa_filled { get; set; }

        [DataMember(Order = 6)]
        public int MinimumAge
        {
            get { return _minimumAge; }
            set
            {
                _minimumAge = value;
                if (ModelFillCompleted == false) { this.MinimumAge_filled = true; };
            }
        }
        [DataMember(Order = 7)]
        public bool MinimumAge_filled { get; set; }

        [DataMember(Order = 8)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (ModelFillCompleted == false) { this.RecordCreated_filled = true; };
            }
        }
        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 10)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (ModelFillCompleted == false) { this.RecordModified_filled = true; };
            }
        }
        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 12)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (ModelFillCompleted == false) { this.UserSession_id_filled = true; };
            }
        }
        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 14)]
        public virtual ICollection<LESSONGROUP> LESSONGROUP
        {
            get
            {
                if (_lESSONGROUP == null)
                {
                    // Subscribed at creation so every LESSONGROUP added or removed through this
                    // property has its WAITLIST set or cleared.
                    var newCollection = new FixupCollection<LESSONGROUP>();
                    newCollection.CollectionChanged += FixupLESSONGROUP;
                    _lESSONGROUP = newCollection;
                }
                return _lESSONGROUP;
            }
            set
            {
                if (!ReferenceEquals(_lESSONGROUP, value))
                {
                    // Only FixupCollection instances are rewired; items already present in an
                    // assigned collection are not fixed up.
                    var previousValue = _lESSONGROUP as FixupCollection<LESSONGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupLESSONGROUP;
                    }
                    _lESSONGROUP = value;
                    var newValue = value as FixupCollection<LESSONGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupLESSONGROUP;
                    }
                }
            }
        }

        [DataMember(Order = 15)]
        public virtual ICollection<REGISTERACCESS_WAITLIST> REGISTERACCESS_WAITLIST
        {
            get
            {
                if (_rEGISTERACCESSWAITLIST == null)
                {
                    // Same lazy pattern as LESSONGROUP, with its own handler for
                    // REGISTERACCESS_WAITLIST items.
                    var newCollection = new FixupCollection<REGISTERACCESS_WAITLIST>();
                    newCollection.CollectionChanged += FixupREGISTERACCESSWAITLIST;
                    _rEGISTERACCESSWAITLIST = newCollection;
                }
                return _rEGISTERACCESSWAITLIST;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESSWAITLIST, value))
                {
                    // A non-FixupCollection assigned here gets no handler, so later changes to it
                    // do not touch the items' WAITLIST.
                    var previousValue = _rEGISTERACCESSWAITLIST as FixupCollection<REGISTERACCESS_WAITLIST>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESSWAITLIST;
                    }
                    _rEGISTERACCESSWAITLIST = value;
                    var newValue = value as FixupCollection<REGISTERACCESS_WAITLIST>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREGISTERACCESSWAITLIST;
                    }
                }
            }
        }

        [DataMember(Order = 16)]
        public virtual STUDENTGROUP STUDENTGROUP
        {
			get { return _sTUDENTGROUP; }
			set
			{
				// Reassigning the same group is a no-op. The old group is captured so
				// FixupSTUDENTGROUP can release it.
				if (!ReferenceEquals(_sTUDENTGROUP, value))
				{
					var previousValue = _sTUDENTGROUP;
					_sTUDENTGROUP = value;
					FixupSTUDENTGROUP(previousValue);
				}
			}
        }

        /// <summary>
        /// An added lesson group points at this waitlist. A removed one is cleared only if it still
        /// points here, so a move to another waitlist is kept.
        /// </summary>
        private void FixupLESSONGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (LESSONGROUP item in e.NewItems)
                {
                    item.WAITLIST = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (LESSONGROUP item in e.OldItems)
                {
                    // The identity check stops a removal from undoing a newer link set elsewhere.
                    if (ReferenceEquals(item.WAITLIST, this))
                    {
                        item.WAITLIST = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for REGISTERACCESS_WAITLIST items: set on add, cleared on removal only while
        /// still pointing here.
        /// </summary>
        private void FixupREGISTERACCESSWAITLIST(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_WAITLIST item in e.NewItems)
                {
                    item.WAITLIST = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_WAITLIST item in e.OldItems)
                {
                    if (ReferenceEquals(item.WAITLIST, this))
                    {
                        item.WAITLIST = null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after _sTUDENTGROUP has changed. It releases the old group, links the new one back
        /// to this waitlist and copies its key.
        /// </summary>
        private void FixupSTUDENTGROUP(STUDENTGROUP previousValue)
        {
            // The old group is cleared only if it still references this waitlist, so a group
            // already paired with another waitlist keeps that pairing.
            if (previousValue != null && ReferenceEquals(previousValue.WAITLIST, this))
            {
                previousValue.WAITLIST = null;
            }

            if (STUDENTGROUP != null)
            {
                // The group holds a single WAITLIST reference, not a collection, so this replaces
                // whatever waitlist it held. This method does not change that other waitlist's
                // STUDENTGROUP.
                STUDENTGROUP.WAITLIST = this;
                // Copying through the StudentGroup_id setter finds the keys equal, so STUDENTGROUP
                // is not nulled again. The flag is marked only while filling is open.
                if (StudentGroup_id != STUDENTGROUP.StudentGroup_id)
                {
                    StudentGroup_id = STUDENTGROUP.StudentGroup_id;
                }
            }
        }
    }

}
