/*
 * Defines the data-contract invoice entity. It holds scalar columns, each paired with a _filled
 * flag, plus navigation references and collections that are kept consistent in both directions.
 * Every scalar setter marks its flag only while ModelFillCompleted is false, so the flags record
 * which values were assigned before that switch was turned on. Foreign-key setters and reference
 * setters call into each other through the Fixup methods, and they share the _settingFK flag so
 * that clearing a reference cannot wipe the key being assigned. Collection properties are created
 * lazily with a handler that points each added child back at this invoice and detaches removed
 * ones.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    using GaldaRex.Gpl;

    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("Invoice_id")]
    public partial class INVOICE : IW10Entity
    {
        /// <summary>
        /// True only while a foreign-key setter is running. FixupMESSAGE and FixupCUSTOMER read it
        /// so that dropping a mismatched reference from inside the key setter does not set the key
        /// back to null.
        /// </summary>
        private bool _settingFK;

    	#region Primitive Properties

        /// <summary>
        /// Order=1 restores this before any other member during data-contract deserialization. Each
        /// _filled flag has the Order right after its value, so a deserialized flag overwrites
        /// whatever the value's setter just marked.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int Invoice_id
        {
            get { return _invoice_id; }
            // Stores the key unconditionally. Once ModelFillCompleted is true, later writes still
            // change the value but no longer mark Invoice_id_filled, and no setter ever resets a
            // flag to false.
            set
            {
                _invoice_id = value;
                if (!ModelFillCompleted)
                {
                    Invoice_id_filled = true;
                }
            }
        }
        private int _invoice_id;
    
        /// <summary>
        /// Set to true by the Invoice_id setter during filling. It is also publicly settable and
        /// serialized, so it can be cleared or restored independently of the value.
        /// </summary>
        [DataMember(Order=3)]
        public bool Invoice_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [MaxLength(32)]
        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set 
            {
                // A null assignment is stored as an empty string, so together with the ""
                // initializer the getter never returns null. The setter neither checks nor
                // truncates the length against MaxLength(32).
                if (value != null)
                {
                    _invoiceNumber = value;
                }
                else
                {
                    _invoiceNumber = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    InvoiceNumber_filled = true;
                }
            }
        }
        private string _invoiceNumber = "";
    
        [DataMember(Order=5)]
        public bool InvoiceNumber_filled { get; set; }
    
        [DataMember(Order=6)]
        [MaxLength(32)]
        public string ReceiptNumber
        {
            get { return _receiptNumber; }
            // Same null-to-empty rule as InvoiceNumber, so ReceiptNumber also never reads as null.
            set 
            {
                if (value != null)
                {
                    _receiptNumber = value;
                }
                else
                {
                    _receiptNumber = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    ReceiptNumber_filled = true;
                }
            }
        }
        private string _receiptNumber = "";
    
        [DataMember(Order=7)]
        public bool ReceiptNumber_filled { get; set; }
    
        [DataMember(Order=8)]
        public System.DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (!ModelFillCompleted)
                {
                    TimeStamp_filled = true;
                }
            }
        }
        /// <summary>
        /// Field initializers bypass the setters, so a new invoice starts with this default date
        /// and with TimeStamp_filled false until something assigns TimeStamp.
        /// </summary>
        private System.DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
    
        [DataMember(Order=9)]
        public bool TimeStamp_filled { get; set; }
    
        [DataMember(Order=10)]
        public byte Status
        {
            get { return _status; }
            // Raw stored form of the status. Status_t in the Views part converts to and from
            // InvoiceStatusEnum, and its writes land here and mark Status_filled.
            set
            {
                _status = value;
                if (!ModelFillCompleted)
                {
                    Status_filled = true;
                }
            }
        }
        private byte _status;
    
        [DataMember(Order=11)]
        public bool Status_filled { get; set; }
    
        [DataMember(Order=12)]
        [Required]
        public int Shift_id
        {
            get { return _shift_id; }
            set
            {
                try
                {
                    // Raised before any reference handling so that FixupSHIFT, reached through
                    // SHIFT = null, knows it is running inside the key setter.
                    _settingFK = true;
                    // A write of the same value skips reference handling entirely, but the finally
                    // block still marks Shift_id_filled.
                    if (_shift_id != value)
                    {
                        // A loaded SHIFT whose key differs is dropped. For example, if SHIFT has
                        // Shift_id 3 and 5 is assigned, SHIFT = null runs FixupSHIFT, which
                        // removes this invoice from shift 3's INVOICE collection, and then
                        // _shift_id becomes 5. When FixupSHIFT itself calls this setter with
                        // SHIFT.Shift_id, the ids already match and the reference is kept.
                        if (SHIFT != null && SHIFT.Shift_id != value)
                        {
                            SHIFT = null;
                        }
                        _shift_id = value;
                    }
                }
                finally
                {
                    // Runs even if clearing the reference throws, so _settingFK never stays set.
                    // The fill flag is marked here whether or not the value changed.
                    _settingFK = false;
                    if (!ModelFillCompleted) { Shift_id_filled = true; }
                }
            }
        }
        private int _shift_id;
    
        [DataMember(Order=13)]
        public bool Shift_id_filled { get; set; }
    
        [DataMember(Order=14)]
        public Nullable<int> Customer_id
        {
            get { return _customer_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_customer_id != value)
                    {
                        // Clearing CUSTOMER here enters FixupCUSTOMER with _settingFK true, so its
                        // else branch skips Customer_id = null and the key assigned just after
                        // survives. For example, with key 4 and CUSTOMER 4 loaded, assigning 9
                        // drops the reference and the key becomes 9. Assigning null also drops a
                        // loaded customer, because that customer's key differs from null.
                        if (CUSTOMER != null && CUSTOMER.Customer_id != value)
                        {
                            CUSTOMER = null;
                        }
                        _customer_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Customer_id_filled = true; }
                }
            }
        }
        private Nullable<int> _customer_id;
    
        [DataMember(Order=15)]
        public bool Customer_id_filled { get; set; }
    
        [DataMember(Order=16)]
        public Nullable<int> Message_id
        {
            get { return _message_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_message_id != value)
                    {
                        // Same pattern as Customer_id: a mismatched MESSAGE is dropped while
                        // _settingFK is set, so FixupMESSAGE keeps the incoming key instead of
                        // nulling it.
                        if (MESSAGE != null && MESSAGE.Message_id != value)
                        {
                            MESSAGE = null;
                        }
                        _message_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Message_id_filled = true; }
                }
            }
        }
        private Nullable<int> _message_id;
    
        [DataMember(Order=17)]
        public bool Message_id_filled { get; set; }
    
        [DataMember(Order=18)]
        public Nullable<int> CateringSequenceNumber
        {
            get { return _cateringSequenceNumber; }
            set
            {
                // A plain nullable value with no navigation reference, so unlike the key setters
                // it is stored without any fixup.
                _cateringSequenceNumber = value;
                if (!ModelFillCompleted)
                {
                    CateringSequenceNumber_filled = true;
                }
            }
        }
        private Nullable<int> _cateringSequenceNumber;
    
        [DataMember(Order=19)]
        public bool CateringSequenceNumber_filled { get; set; }
    
        [DataMember(Order=20)]
        public System.DateTime RecordCreated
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
        /// <summary>
        /// Takes the local time when the object is constructed with new. Data-contract
        /// deserialization does not run field initializers, so deserialized instances get this
        /// value only from the data.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
    
        [DataMember(Order=21)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=22)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                // Nothing in this class refreshes this value when other members change; it keeps
                // its initial time until assigned.
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        private System.DateTime _recordModified = DateTime.Now;
    
        [DataMember(Order=23)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=24)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                // No navigation property in this class is tied to this id, so assigning it touches
                // nothing else.
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        private Nullable<int> _userSession_id;
    
        [DataMember(Order=25)]
        public bool UserSession_id_filled { get; set; }
    
    	#endregion
    	#region Navigation Properties
    
        [DataMember(Order=26)]
        public virtual ICollection<INVOICELINE> INVOICELINE
        {
            get
            {
                // Created on first read with FixupINVOICELINE subscribed, so a line added through
                // this property has its INVOICE pointed back at this invoice.
                if (_iNVOICELINE == null)
                {
                    var newCollection = new FixupCollection<INVOICELINE>();
                    newCollection.CollectionChanged += FixupINVOICELINE;
                    _iNVOICELINE = newCollection;
                }
                return _iNVOICELINE;
            }
            set
            {
                // Reassigning unsubscribes the handler from the old collection, so that
                // collection's later changes stop touching this invoice. Only a FixupCollection
                // gets the new handler. A plain ICollection is stored but triggers no fixup, and
                // items already inside any assigned collection are not fixed up.
                if (!ReferenceEquals(_iNVOICELINE, value))
                {
                    var previousValue = _iNVOICELINE as FixupCollection<INVOICELINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINVOICELINE;
                    }
                    _iNVOICELINE = value;
                    var newValue = value as FixupCollection<INVOICELINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINVOICELINE;
                    }
                }
            }
        }
        private ICollection<INVOICELINE> _iNVOICELINE;
    
        [DataMember(Order=27)]
        public virtual ICollection<PAYMENT> PAYMENT
        {
            get
            {
                // Lazily created and subscribed in the same way as INVOICELINE, here with
                // FixupPAYMENT.
                if (_pAYMENT == null)
                {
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
        private ICollection<PAYMENT> _pAYMENT;
    
        [DataMember(Order=28)]
        public virtual MESSAGE MESSAGE
        {
            get { return _mESSAGE; }
            set
            {
                // Assigning the same instance again does nothing, so fixup runs only on a real
                // change. The previous value is captured before the field changes so FixupMESSAGE
                // can detach from it.
                if (!ReferenceEquals(_mESSAGE, value))
                {
                    var previousValue = _mESSAGE;
                    _mESSAGE = value;
                    FixupMESSAGE(previousValue);
                }
            }
        }
        private MESSAGE _mESSAGE;
    
        [DataMember(Order=29)]
        public virtual SHIFT SHIFT
        {
            get { return _sHIFT; }
            set
            {
                // Same guard and ordering as MESSAGE: the field is updated first, then FixupSHIFT
                // sees the new SHIFT and receives the old one as an argument.
                if (!ReferenceEquals(_sHIFT, value))
                {
                    var previousValue = _sHIFT;
                    _sHIFT = value;
                    FixupSHIFT(previousValue);
                }
            }
        }
        private SHIFT _sHIFT;
    
        [DataMember(Order=30)]
        public virtual ICollection<SHIFTCORRECTIONSET> SHIFTCORRECTIONSET
        {
            get
            {
                // Lazily created and subscribed in the same way as INVOICELINE, here with
                // FixupSHIFTCORRECTIONSET.
                if (_sHIFTCORRECTIONSET == null)
                {
                    var newCollection = new FixupCollection<SHIFTCORRECTIONSET>();
                    newCollection.CollectionChanged += FixupSHIFTCORRECTIONSET;
                    _sHIFTCORRECTIONSET = newCollection;
                }
                return _sHIFTCORRECTIONSET;
            }
            set
            {
                if (!ReferenceEquals(_sHIFTCORRECTIONSET, value))
                {
                    var previousValue = _sHIFTCORRECTIONSET as FixupCollection<SHIFTCORRECTIONSET>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFTCORRECTIONSET;
                    }
                    _sHIFTCORRECTIONSET = value;
                    var newValue = value as FixupCollection<SHIFTCORRECTIONSET>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFTCORRECTIONSET;
                    }
                }
            }
        }
        private ICollection<SHIFTCORRECTIONSET> _sHIFTCORRECTIONSET;
    
        [DataMember(Order=31)]
        public virtual CUSTOMER CUSTOMER
        {
            get { return _cUSTOMER; }
            set
            {
                // Same guard and ordering as MESSAGE, handing the old customer to FixupCUSTOMER.
                if (!ReferenceEquals(_cUSTOMER, value))
                {
                    var previousValue = _cUSTOMER;
                    _cUSTOMER = value;
                    FixupCUSTOMER(previousValue);
                }
            }
        }
        private CUSTOMER _cUSTOMER;
    
        [DataMember(Order=32)]
        public virtual ICollection<SHIFTCORRECTION> SHIFTCORRECTION
        {
            get
            {
                // Each item added here has its INVOICE set to this invoice by
                // FixupSHIFTCORRECTION.
                if (_sHIFTCORRECTION == null)
                {
                    var newCollection = new FixupCollection<SHIFTCORRECTION>();
                    newCollection.CollectionChanged += FixupSHIFTCORRECTION;
                    _sHIFTCORRECTION = newCollection;
                }
                return _sHIFTCORRECTION;
            }
            set
            {
                if (!ReferenceEquals(_sHIFTCORRECTION, value))
                {
                    var previousValue = _sHIFTCORRECTION as FixupCollection<SHIFTCORRECTION>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFTCORRECTION;
                    }
                    _sHIFTCORRECTION = value;
                    var newValue = value as FixupCollection<SHIFTCORRECTION>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFTCORRECTION;
                    }
                }
            }
        }
        private ICollection<SHIFTCORRECTION> _sHIFTCORRECTION;
    
        [DataMember(Order=33)]
        public virtual ICollection<SHIFTCORRECTION> SHIFTCORRECTION1
        {
            get
            {
                // Holds the same item type as SHIFTCORRECTION but is a separate relationship. Its
                // handler sets each item's INVOICE1 rather than INVOICE.
                if (_sHIFTCORRECTION1 == null)
                {
                    var newCollection = new FixupCollection<SHIFTCORRECTION>();
                    newCollection.CollectionChanged += FixupSHIFTCORRECTION1;
                    _sHIFTCORRECTION1 = newCollection;
                }
                return _sHIFTCORRECTION1;
            }
            set
            {
                if (!ReferenceEquals(_sHIFTCORRECTION1, value))
                {
                    var previousValue = _sHIFTCORRECTION1 as FixupCollection<SHIFTCORRECTION>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFTCORRECTION1;
                    }
                    _sHIFTCORRECTION1 = value;
                    var newValue = value as FixupCollection<SHIFTCORRECTION>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFTCORRECTION1;
                    }
                }
            }
        }
        private ICollection<SHIFTCORRECTION> _sHIFTCORRECTION1;
    
    	#endregion
    	#region Association Fixup
    
        private void FixupINVOICELINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Added lines are pointed at this invoice unconditionally, which takes them from any
            // invoice they referenced before.
            if (e.NewItems != null)
            {
                foreach (INVOICELINE item in e.NewItems)
                {
                    item.INVOICE = this;
                }
            }
     
            // Removed lines are cleared only if they still reference this invoice, so a line
            // already moved to another invoice keeps its new owner. When one event carries both
            // lists, as in a replace, the new items are handled first.
            if (e.OldItems != null)
            {
                foreach (INVOICELINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.INVOICE, this))
                    {
                        item.INVOICE = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same two steps as FixupINVOICELINE, applied to each payment's INVOICE.
        /// </summary>
        private void FixupPAYMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PAYMENT item in e.NewItems)
                {
                    item.INVOICE = this;
                }
            }
     
            if (e.OldItems != null)
            {
                foreach (PAYMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.INVOICE, this))
                    {
                        item.INVOICE = null;
                    }
                }
            }
        }
    
        private void FixupMESSAGE(MESSAGE previousValue)
        {
            // Runs after _mESSAGE already holds the new value. A read-only INVOICE collection on
            // the old message is first replaced by a FixupCollection copy so that the Remove below
            // can succeed.
            if (previousValue != null && previousValue.INVOICE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<INVOICE>();
                foreach (var item in previousValue.INVOICE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.INVOICE = collectionCopy;
            }
     
            // Detaches this invoice from the old message's collection, then links it into the new
            // one only if it is not there yet, which avoids duplicates.
            if (previousValue != null && previousValue.INVOICE.Contains(this))
            {
                previousValue.INVOICE.Remove(this);
            }
     
            if (MESSAGE != null)
            {
                if (!MESSAGE.INVOICE.Contains(this))
                {
                    MESSAGE.INVOICE.Add(this);
                }
                // The key is copied only when it differs. Because Message_id's setter then sees
                // matching ids, it keeps the MESSAGE reference.
                if (Message_id != MESSAGE.Message_id)
                {
                    Message_id = MESSAGE.Message_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when MESSAGE was cleared outside a key setter, so the key follows the
                // reference to null. Inside the Message_id setter, _settingFK is true and this
                // step is skipped.
                Message_id = null;
            }
        }
    
        private void FixupSHIFT(SHIFT previousValue)
        {
            // Same steps as FixupMESSAGE, but without a branch for a cleared reference. Setting
            // SHIFT to null leaves the non-nullable Shift_id at its old value, for example 3.
            if (previousValue != null && previousValue.INVOICE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<INVOICE>();
                foreach (var item in previousValue.INVOICE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.INVOICE = collectionCopy;
            }
     
            if (previousValue != null && previousValue.INVOICE.Contains(this))
            {
                previousValue.INVOICE.Remove(this);
            }
     
            if (SHIFT != null)
            {
                if (!SHIFT.INVOICE.Contains(this))
                {
                    SHIFT.INVOICE.Add(this);
                }
                if (Shift_id != SHIFT.Shift_id)
                {
                    Shift_id = SHIFT.Shift_id;
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupINVOICELINE: an added set is claimed, and a removed set is released
        /// only if it still references this invoice.
        /// </summary>
        private void FixupSHIFTCORRECTIONSET(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SHIFTCORRECTIONSET item in e.NewItems)
                {
                    item.INVOICE = this;
                }
            }
     
            if (e.OldItems != null)
            {
                foreach (SHIFTCORRECTIONSET item in e.OldItems)
                {
                    if (ReferenceEquals(item.INVOICE, this))
                    {
                        item.INVOICE = null;
                    }
                }
            }
        }
    
        private void FixupCUSTOMER(CUSTOMER previousValue)
        {
            // Mirrors FixupMESSAGE for the customer link: it copies a read-only collection,
            // detaches from the old customer, attaches to the new one and syncs Customer_id.
            if (previousValue != null && previousValue.INVOICE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<INVOICE>();
                foreach (var item in previousValue.INVOICE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.INVOICE = collectionCopy;
            }
     
            if (previousValue != null && previousValue.INVOICE.Contains(this))
            {
                previousValue.INVOICE.Remove(this);
            }
     
            if (CUSTOMER != null)
            {
                if (!CUSTOMER.INVOICE.Contains(this))
                {
                    CUSTOMER.INVOICE.Add(this);
                }
                if (Customer_id != CUSTOMER.Customer_id)
                {
                    Customer_id = CUSTOMER.Customer_id;
                }
            }
            else if (!_settingFK)
            {
                // Clears the key only when CUSTOMER was nulled directly. The Customer_id setter
                // suppresses this through _settingFK so its new value is not overwritten.
                Customer_id = null;
            }
        }
    
        /// <summary>
        /// Keeps each item's INVOICE in step with membership in SHIFTCORRECTION.
        /// </summary>
        private void FixupSHIFTCORRECTION(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SHIFTCORRECTION item in e.NewItems)
                {
                    item.INVOICE = this;
                }
            }
     
            if (e.OldItems != null)
            {
                foreach (SHIFTCORRECTION item in e.OldItems)
                {
                    if (ReferenceEquals(item.INVOICE, this))
                    {
                        item.INVOICE = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each item's INVOICE1 in step with membership in SHIFTCORRECTION1, and leaves
        /// INVOICE untouched, so one item can sit in both collections of different invoices.
        /// </summary>
        private void FixupSHIFTCORRECTION1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SHIFTCORRECTION item in e.NewItems)
                {
                    item.INVOICE1 = this;
                }
            }
     
            if (e.OldItems != null)
            {
                foreach (SHIFTCORRECTION item in e.OldItems)
                {
                    if (ReferenceEquals(item.INVOICE1, this))
                    {
                        item.INVOICE1 = null;
                    }
                }
            }
        }
    
    	#endregion

    }
}
