/*
 * PAYMENT is an entity for one payment row, sent over a data contract and exposed as a data
 * service entity keyed on Payment_id. While ModelFillCompleted is false, each mapped scalar setter
 * also sets its own _filled flag, so a caller can tell which columns were assigned while the
 * object was being filled. Key ids and parent references are kept in step: assigning a parent runs
 * a Fixup method that moves this payment between the parents' PAYMENT collections and copies the
 * key, and assigning a key drops a loaded parent whose id differs. Child collections are
 * FixupCollections whose change handler sets or clears each child's back reference to this
 * payment.
 */
#pragma warning disable 1591
#pragma warning disable 1572
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.Services.Common;
    
/// <summary>
/// DataMember Order fixes the order of the serialized members. IsReference = true writes each
/// object once and refers back to it afterwards, which lets the two-way links between a payment,
/// its parents and its children serialize without endless nesting.
/// </summary>
[Serializable()]
[DataContract(IsReference = true)]
[DataServiceEntity]
[DataServiceKey("Payment_id")]
public class PAYMENT : IW10Entity
{

    /// <summary>
    /// Starts at GaldaRexEntities.DEFAULT_DATE, not at DateTime's default value.
    /// </summary>
    private System.DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;

    /// <summary>
    /// Gates every _filled flag below: while false, a setter marks its flag true; once true,
    /// setters stop marking. No setter ever resets a flag to false, so set this before any
    /// assignments that should not count as filled. With Order 1 it is read ahead of the ordered
    /// members that follow it.
    /// </summary>
    [DataMember(Order=1)]
    public bool ModelFillCompleted
    {
        get;
        set;
    }

    private int _payment_id;

    /// <summary>
    /// Primary key for the data service. Setting it only stores the value and marks
    /// Payment_id_filled; no relationship is touched.
    /// </summary>
    [DataMember(Order=2)]
    public int Payment_id
    {
        get
        {
            return _payment_id;
        }
        set
        {
            _payment_id = value;
            if (!ModelFillCompleted)
            {
                Payment_id_filled = true;
            }
        }

    }
        
    /// <summary>
    /// True once Payment_id has been assigned while ModelFillCompleted was false, even if the value
    /// equalled the old one; only a direct assignment turns it back to false.
    /// </summary>
    [DataMember(Order=3)]
    public bool Payment_id_filled
    {
        get;
        set;
    }

    private int _invoice_id;

    /// <summary>
    /// Key of the parent INVOICE. If the value changes and a loaded INVOICE has a different id,
    /// that reference is dropped first. For example, with INVOICE id 5 loaded, setting 7 clears
    /// INVOICE, removes this payment from invoice 5's PAYMENT collection, then stores 7. Setting 5
    /// again changes nothing but still marks the flag. _settingFK is raised for the duration and
    /// lowered in finally, so an exception cannot leave it stuck at true.
    /// </summary>
    [DataMember(Order=4)]
    [Required]
    public int Invoice_id
    {
        get
        {
            return _invoice_id;
        }
        set
        {
            try
            {
                _settingFK = true;
                if (_invoice_id != value)
                {
                    // Comparing the id, not just checking for null, keeps a reference that already
                    // matches the new key, as happens when FixupINVOICE copies the key back.
                    if (INVOICE != null && INVOICE.Invoice_id != value)
                    {
                        INVOICE = null;
                    }
                    _invoice_id = value;
                }
            }
            finally
            {
                _settingFK = false;
                if (!ModelFillCompleted)
                {
                    Invoice_id_filled = true;
                }
            }
        }

    }
        
    [DataMember(Order=5)]
    public bool Invoice_id_filled
    {
        get;
        set;
    }

    /// <summary>
    /// The starting value comes from the _timeStamp initializer above; assigning goes through the
    /// usual filled-flag step.
    /// </summary>
    [DataMember(Order=6)]
    public System.DateTime TimeStamp
    {
        get
        {
            return _timeStamp;
        }
        set
        {
            _timeStamp = value;
            if (!ModelFillCompleted)
            {
                TimeStamp_filled = true;
            }
        }

    }
        
    [DataMember(Order=7)]
    public bool TimeStamp_filled
    {
        get;
        set;
    }

    private decimal _value;

    /// <summary>
    /// Same filled-flag pattern as Payment_id. No range check is made, so zero or negative amounts
    /// are stored as given; Quantity and IsAdditionalEmv below behave the same way.
    /// </summary>
    [DataMember(Order=8)]
    public decimal Value
    {
        get
        {
            return _value;
        }
        set
        {
            _value = value;
            if (!ModelFillCompleted)
            {
                Value_filled = true;
            }
        }

    }
        
    [DataMember(Order=9)]
    public bool Value_filled
    {
        get;
        set;
    }

    private int _quantity;

    [DataMember(Order=10)]
    public int Quantity
    {
        get
        {
            return _quantity;
        }
        set
        {
            _quantity = value;
            if (!ModelFillCompleted)
            {
                Quantity_filled = true;
            }
        }

    }
        
    [DataMember(Order=11)]
    public bool Quantity_filled
    {
        get;
        set;
    }

    private bool _isAdditionalEmv;

    [DataMember(Order=12)]
    public bool IsAdditionalEmv
    {
        get
        {
            return _isAdditionalEmv;
        }
        set
        {
            _isAdditionalEmv = value;
            if (!ModelFillCompleted)
            {
                IsAdditionalEmv_filled = true;
            }
        }

    }
        
    [DataMember(Order=13)]
    public bool IsAdditionalEmv_filled
    {
        get;
        set;
    }

    private int _paymentMethod_id;

    [DataMember(Order=14)]
    [Required]
    public int PaymentMethod_id
    {
        get
        {
            return _paymentMethod_id;
        }
        set
        {
            try
            {
                _settingFK = true;
                if (_paymentMethod_id != value)
                {
                    if (PAYMENTMETHOD != null && PAYMENTMETHOD.PaymentMethod_id != value)
                    {
                        PAYMENTMETHOD = null;
                    }
                    _paymentMethod_id = value;
                }
            }
            finally
            {
                _settingFK = false;
                if (!ModelFillCompleted)
                {
                    PaymentMethod_id_filled = true;
                }
            }
        }

    }
        
    [DataMember(Order=15)]
    public bool PaymentMethod_id_filled
    {
        get;
        set;
    }

    private Nullable<int> _voucherType_id;

    /// <summary>
    /// Nullable key of VOUCHERTYPE. The lifted != treats null and null as equal and null and 3 as
    /// different. When a loaded VOUCHERTYPE has another id, it is cleared. Because _settingFK is
    /// true at that moment, FixupVOUCHERTYPE skips its step that nulls this key, so the value being
    /// set is not reset first. For example, a payment linked to voucher type 4 and then set to 9
    /// ends with key 9 and no loaded reference.
    /// </summary>
    [DataMember(Order=16)]
    public Nullable<int> VoucherType_id
    {
        get
        {
            return _voucherType_id;
        }
        set
        {
            try
            {
                _settingFK = true;
                if (_voucherType_id != value)
                {
                    if (VOUCHERTYPE != null && VOUCHERTYPE.VoucherType_id != value)
                    {
                        VOUCHERTYPE = null;
                    }
                    _voucherType_id = value;
                }
            }
            finally
            {
                _settingFK = false;
                if (!ModelFillCompleted)
                {
                    VoucherType_id_filled = true;
                }
            }
        }

    }
        
    [DataMember(Order=17)]
    public bool VoucherType_id_filled
    {
        get;
        set;
    }

    private Nullable<int> _sepa_id;

    /// <summary>
    /// Nullable key of SEPA, handled like VoucherType_id, with the same _settingFK guard inside
    /// FixupSEPA.
    /// </summary>
    [DataMember(Order=18)]
    public Nullable<int> Sepa_id
    {
        get
        {
            return _sepa_id;
        }
        set
        {
            try
            {
                _settingFK = true;
                if (_sepa_id != value)
                {
                    if (SEPA != null && SEPA.Sepa_id != value)
                    {
                        SEPA = null;
                    }
                    _sepa_id = value;
                }
            }
            finally
            {
                _settingFK = false;
                if (!ModelFillCompleted)
                {
                    Sepa_id_filled = true;
                }
            }
        }

    }
        
    [DataMember(Order=19)]
    public bool Sepa_id_filled
    {
        get;
        set;
    }

    /// <summary>
    /// Set to the local clock when the object is constructed. An assigned value replaces it and
    /// marks RecordCreated_filled; RecordModified below works the same way.
    /// </summary>
    private System.DateTime _recordCreated = System.DateTime.Now;

    [DataMember(Order=20)]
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
            {
                RecordCreated_filled = true;
            }
        }

    }
        
    [DataMember(Order=21)]
    public bool RecordCreated_filled
    {
        get;
        set;
    }

    private System.DateTime _recordModified = System.DateTime.Now;

    [DataMember(Order=22)]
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
            {
                RecordModified_filled = true;
            }
        }

    }
        
    [DataMember(Order=23)]
    public bool RecordModified_filled
    {
        get;
        set;
    }

    private Nullable<int> _userSession_id;

    /// <summary>
    /// Nullable like VoucherType_id, but it has no navigation reference and no fixup; only the
    /// value and its flag change.
    /// </summary>
    [DataMember(Order=24)]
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
            {
                UserSession_id_filled = true;
            }
        }

    }
        
    [DataMember(Order=25)]
    public bool UserSession_id_filled
    {
        get;
        set;
    }

    private INVOICE _iNVOICE;

    /// <summary>
    /// Assigning the same object again does nothing, because of the reference check. Otherwise the
    /// field is stored before FixupINVOICE runs, since the fixup reads the new parent through this
    /// property and gets the old one as its argument.
    /// </summary>
    [DataMember(Order=26)]
    public virtual INVOICE INVOICE
    {
        get
        {
            return _iNVOICE;
        }
        set
        {
            if (!Object.ReferenceEquals(_iNVOICE, value))
            {
                var previousValue = _iNVOICE;
                _iNVOICE = value;
                FixupINVOICE(previousValue);
            }
        }
    }

    private PAYMENTMETHOD _pAYMENTMETHOD;

    /// <summary>
    /// Same pattern as INVOICE, with FixupPAYMENTMETHOD keeping PaymentMethod_id and the parent's
    /// PAYMENT collection in step.
    /// </summary>
    [DataMember(Order=27)]
    public virtual PAYMENTMETHOD PAYMENTMETHOD
    {
        get
        {
            return _pAYMENTMETHOD;
        }
        set
        {
            if (!Object.ReferenceEquals(_pAYMENTMETHOD, value))
            {
                var previousValue = _pAYMENTMETHOD;
                _pAYMENTMETHOD = value;
                FixupPAYMENTMETHOD(previousValue);
            }
        }
    }

    private VOUCHERTYPE _vOUCHERTYPE;

    /// <summary>
    /// Same pattern as INVOICE; clearing this reference directly also nulls VoucherType_id through
    /// FixupVOUCHERTYPE.
    /// </summary>
    [DataMember(Order=28)]
    public virtual VOUCHERTYPE VOUCHERTYPE
    {
        get
        {
            return _vOUCHERTYPE;
        }
        set
        {
            if (!Object.ReferenceEquals(_vOUCHERTYPE, value))
            {
                var previousValue = _vOUCHERTYPE;
                _vOUCHERTYPE = value;
                FixupVOUCHERTYPE(previousValue);
            }
        }
    }

    private SEPA _sEPA;

    /// <summary>
    /// Same pattern as VOUCHERTYPE; clearing it directly also nulls Sepa_id.
    /// </summary>
    [DataMember(Order=29)]
    public virtual SEPA SEPA
    {
        get
        {
            return _sEPA;
        }
        set
        {
            if (!Object.ReferenceEquals(_sEPA, value))
            {
                var previousValue = _sEPA;
                _sEPA = value;
                FixupSEPA(previousValue);
            }
        }
    }

    private ICollection<EXPORTDATAPAYMENT> _eXPORTDATAPAYMENT;

    /// <summary>
    /// The getter creates an empty FixupCollection on first read and hooks FixupEXPORTDATAPAYMENT,
    /// so it never returns null; after this is set to null, the next read builds a fresh one. The
    /// setter unhooks the old collection and hooks the new one only if it is a FixupCollection; any
    /// other ICollection gets no handler. Items already inside an assigned collection do not get
    /// their PAYMENT set, because only later changes raise the event.
    /// </summary>
    [DataMember(Order=30)]
    public virtual ICollection<EXPORTDATAPAYMENT> EXPORTDATAPAYMENT
    {
        get
        {
            if (_eXPORTDATAPAYMENT == null)
            {
                var newCollection = new FixupCollection<EXPORTDATAPAYMENT>();
                newCollection.CollectionChanged += FixupEXPORTDATAPAYMENT;
                _eXPORTDATAPAYMENT = newCollection;
            }
            return _eXPORTDATAPAYMENT;
        }
        set
        {
            if (!ReferenceEquals(_eXPORTDATAPAYMENT, value))
            {
                var previousValue = _eXPORTDATAPAYMENT as FixupCollection<EXPORTDATAPAYMENT>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupEXPORTDATAPAYMENT;
                }
                _eXPORTDATAPAYMENT = value;
                var newValue = value as FixupCollection<EXPORTDATAPAYMENT>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupEXPORTDATAPAYMENT;
                }
            }
        }
    }

    private ICollection<SHIFTCORRECTION> _sHIFTCORRECTION;

    /// <summary>
    /// First of three SHIFTCORRECTION collections. Each one drives a different back reference: this
    /// one sets PAYMENT, SHIFTCORRECTION1 sets PAYMENT1, and SHIFTCORRECTION2 sets PAYMENT2. One
    /// correction can therefore point at up to three payments through separate properties.
    /// </summary>
    [DataMember(Order=31)]
    public virtual ICollection<SHIFTCORRECTION> SHIFTCORRECTION
    {
        get
        {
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

    private ICollection<SHIFTCORRECTION> _sHIFTCORRECTION1;

    /// <summary>
    /// Lazy creation and handler swapping work as in EXPORTDATAPAYMENT; changes here touch only
    /// each item's PAYMENT1.
    /// </summary>
    [DataMember(Order=32)]
    public virtual ICollection<SHIFTCORRECTION> SHIFTCORRECTION1
    {
        get
        {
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

    private ICollection<SHIFTCORRECTION> _sHIFTCORRECTION2;

    /// <summary>
    /// Lazy creation and handler swapping work as in EXPORTDATAPAYMENT; changes here touch only
    /// each item's PAYMENT2.
    /// </summary>
    [DataMember(Order=33)]
    public virtual ICollection<SHIFTCORRECTION> SHIFTCORRECTION2
    {
        get
        {
            if (_sHIFTCORRECTION2 == null)
            {
                var newCollection = new FixupCollection<SHIFTCORRECTION>();
                newCollection.CollectionChanged += FixupSHIFTCORRECTION2;
                _sHIFTCORRECTION2 = newCollection;
            }
            return _sHIFTCORRECTION2;
        }
        set
        {
            if (!ReferenceEquals(_sHIFTCORRECTION2, value))
            {
                var previousValue = _sHIFTCORRECTION2 as FixupCollection<SHIFTCORRECTION>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupSHIFTCORRECTION2;
                }
                _sHIFTCORRECTION2 = value;
                var newValue = value as FixupCollection<SHIFTCORRECTION>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupSHIFTCORRECTION2;
                }
            }
        }
    }

    private ICollection<DEBITDOSSIER> _dEBITDOSSIER;

    /// <summary>
    /// Lazy creation and handler swapping work as in EXPORTDATAPAYMENT; adding a DEBITDOSSIER sets
    /// its PAYMENT to this object.
    /// </summary>
    [DataMember(Order=34)]
    public virtual ICollection<DEBITDOSSIER> DEBITDOSSIER
    {
        get
        {
            if (_dEBITDOSSIER == null)
            {
                var newCollection = new FixupCollection<DEBITDOSSIER>();
                newCollection.CollectionChanged += FixupDEBITDOSSIER;
                _dEBITDOSSIER = newCollection;
            }
            return _dEBITDOSSIER;
        }
        set
        {
            if (!ReferenceEquals(_dEBITDOSSIER, value))
            {
                var previousValue = _dEBITDOSSIER as FixupCollection<DEBITDOSSIER>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupDEBITDOSSIER;
                }
                _dEBITDOSSIER = value;
                var newValue = value as FixupCollection<DEBITDOSSIER>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupDEBITDOSSIER;
                }
            }
        }
    }

    /// <summary>
    /// True only while one of the four key setters is running. Only FixupVOUCHERTYPE and FixupSEPA
    /// read it, to tell a reference cleared by a key change from one cleared directly.
    /// </summary>
    private bool _settingFK = false;

    /// <summary>
    /// Does no work: collections are created lazily by their getters, and TimeStamp and the record
    /// dates start from their field initializers.
    /// </summary>
    public PAYMENT()
    {
    }

    /// <summary>
    /// Keeps both sides of the invoice link in agreement after INVOICE changes. If the old
    /// invoice's collection is read-only, it is first replaced with a writable copy so the Remove
    /// below does not fail. Then this payment is taken out of the old invoice, added to the new one
    /// if not already present, and the key is copied through Invoice_id. Because Invoice_id is not
    /// nullable, clearing INVOICE leaves the old key in place.
    /// </summary>
    private void FixupINVOICE(INVOICE previousValue)
    {
        if (previousValue != null && previousValue.PAYMENT.IsReadOnly)
        {
            var collectionCopy = new FixupCollection<PAYMENT>();
            foreach (var item in previousValue.PAYMENT)
            {
                collectionCopy.Add(item);
            }
            previousValue.PAYMENT = collectionCopy;
        }

        if (previousValue != null && previousValue.PAYMENT.Contains(this))
        {
            previousValue.PAYMENT.Remove(this);
        }

        if (INVOICE != null)
        {
            if (!INVOICE.PAYMENT.Contains(this))
            {
                INVOICE.PAYMENT.Add(this);
            }
            // For example, with Invoice_id 5 and a new invoice 12, the setter stores 12 and keeps
            // the reference, since the ids now match.
            if (Invoice_id != INVOICE.Invoice_id)
            {
                Invoice_id = INVOICE.Invoice_id;
            }
        }
    }

    /// <summary>
    /// Works like FixupINVOICE for the payment method. The key is non-nullable, so a cleared
    /// reference leaves PaymentMethod_id unchanged.
    /// </summary>
    private void FixupPAYMENTMETHOD(PAYMENTMETHOD previousValue)
    {
        if (previousValue != null && previousValue.PAYMENT.IsReadOnly)
        {
            var collectionCopy = new FixupCollection<PAYMENT>();
            foreach (var item in previousValue.PAYMENT)
            {
                collectionCopy.Add(item);
            }
            previousValue.PAYMENT = collectionCopy;
        }

        if (previousValue != null && previousValue.PAYMENT.Contains(this))
        {
            previousValue.PAYMENT.Remove(this);
        }

        if (PAYMENTMETHOD != null)
        {
            if (!PAYMENTMETHOD.PAYMENT.Contains(this))
            {
                PAYMENTMETHOD.PAYMENT.Add(this);
            }
            if (PaymentMethod_id != PAYMENTMETHOD.PaymentMethod_id)
            {
                PaymentMethod_id = PAYMENTMETHOD.PaymentMethod_id;
            }
        }
    }

    /// <summary>
    /// Works like FixupINVOICE, plus an else branch. When VOUCHERTYPE is set to null directly,
    /// VoucherType_id is also nulled. When the null came from the VoucherType_id setter, _settingFK
    /// is true and the key that setter is storing is left alone.
    /// </summary>
    private void FixupVOUCHERTYPE(VOUCHERTYPE previousValue)
    {
        if (previousValue != null && previousValue.PAYMENT.IsReadOnly)
        {
            var collectionCopy = new FixupCollection<PAYMENT>();
            foreach (var item in previousValue.PAYMENT)
            {
                collectionCopy.Add(item);
            }
            previousValue.PAYMENT = collectionCopy;
        }

        if (previousValue != null && previousValue.PAYMENT.Contains(this))
        {
            previousValue.PAYMENT.Remove(this);
        }

        if (VOUCHERTYPE != null)
        {
            if (!VOUCHERTYPE.PAYMENT.Contains(this))
            {
                VOUCHERTYPE.PAYMENT.Add(this);
            }
            if (VoucherType_id != VOUCHERTYPE.VoucherType_id)
            {
                VoucherType_id = VOUCHERTYPE.VoucherType_id;
            }
        }
        else if (!_settingFK)
        {
            VoucherType_id = null;
        }
    }

    /// <summary>
    /// Same steps as FixupVOUCHERTYPE, applied to SEPA and Sepa_id.
    /// </summary>
    private void FixupSEPA(SEPA previousValue)
    {
        if (previousValue != null && previousValue.PAYMENT.IsReadOnly)
        {
            var collectionCopy = new FixupCollection<PAYMENT>();
            foreach (var item in previousValue.PAYMENT)
            {
                collectionCopy.Add(item);
            }
            previousValue.PAYMENT = collectionCopy;
        }

        if (previousValue != null && previousValue.PAYMENT.Contains(this))
        {
            previousValue.PAYMENT.Remove(this);
        }

        if (SEPA != null)
        {
            if (!SEPA.PAYMENT.Contains(this))
            {
                SEPA.PAYMENT.Add(this);
            }
            if (Sepa_id != SEPA.Sepa_id)
            {
                Sepa_id = SEPA.Sepa_id;
            }
        }
        else if (!_settingFK)
        {
            Sepa_id = null;
        }
    }

    /// <summary>
    /// Runs on every change to the EXPORTDATAPAYMENT collection. Added items get this payment as
    /// their PAYMENT. Removed items are cleared only if they still point here, so an item already
    /// moved to another payment keeps its new owner. An event that carries no item lists changes
    /// nothing.
    /// </summary>
    private void FixupEXPORTDATAPAYMENT(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (EXPORTDATAPAYMENT item in e.NewItems)
            {
                item.PAYMENT = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (EXPORTDATAPAYMENT item in e.OldItems)
            {
                if (ReferenceEquals(item.PAYMENT, this))
                {
                    item.PAYMENT = null;
                }
            }
        }
    }

    /// <summary>
    /// Same rules as FixupEXPORTDATAPAYMENT, applied to each SHIFTCORRECTION's PAYMENT property.
    /// </summary>
    private void FixupSHIFTCORRECTION(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (SHIFTCORRECTION item in e.NewItems)
            {
                item.PAYMENT = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (SHIFTCORRECTION item in e.OldItems)
            {
                if (ReferenceEquals(item.PAYMENT, this))
                {
                    item.PAYMENT = null;
                }
            }
        }
    }

    /// <summary>
    /// Same rules, but it sets and clears PAYMENT1, so membership in SHIFTCORRECTION1 never touches
    /// the PAYMENT or PAYMENT2 link.
    /// </summary>
    private void FixupSHIFTCORRECTION1(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (SHIFTCORRECTION item in e.NewItems)
            {
                item.PAYMENT1 = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (SHIFTCORRECTION item in e.OldItems)
            {
                if (ReferenceEquals(item.PAYMENT1, this))
                {
                    item.PAYMENT1 = null;
                }
            }
        }
    }

    /// <summary>
    /// Same rules, applied only to PAYMENT2 for the SHIFTCORRECTION2 collection.
    /// </summary>
    private void FixupSHIFTCORRECTION2(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (SHIFTCORRECTION item in e.NewItems)
            {
                item.PAYMENT2 = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (SHIFTCORRECTION item in e.OldItems)
            {
                if (ReferenceEquals(item.PAYMENT2, this))
                {
                    item.PAYMENT2 = null;
                }
            }
        }
    }

    /// <summary>
    /// Same rules as FixupEXPORTDATAPAYMENT, applied to each DEBITDOSSIER's PAYMENT.
    /// </summary>
    private void FixupDEBITDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (DEBITDOSSIER item in e.NewItems)
            {
                item.PAYMENT = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (DEBITDOSSIER item in e.OldItems)
            {
                if (ReferenceEquals(item.PAYMENT, this))
                {
                    item.PAYMENT = null;
                }
            }
        }
    }

    /// <summary>
    /// Enum view of PaymentMethod_id, converted both ways through Gpl.EnumHelper. It is not a
    /// mapped column and carries no DataMember, so it is not serialized. Setting it goes through
    /// the PaymentMethod_id setter, with the same reference and flag effects.
    /// </summary>
    [NotMapped]
    public PaymentMethodEnum PaymentMethodType_t
    {
        get
        {
            return Gpl.EnumHelper.ByteToEnum<PaymentMethodEnum>(PaymentMethod_id);
        }
        set
        {
            PaymentMethod_id = Gpl.EnumHelper.EnumToByte<PaymentMethodEnum>(value);
        }
    }

    /// <summary>
    /// Builds a resource key from the enum member's name and looks it up; a member named X reads
    /// "Enum_PaymentMethodEnum_X". It follows PaymentMethod_id through PaymentMethodType_t and has
    /// no setter.
    /// </summary>
    [NotMapped]
    public string PaymentMethodDescription_t
    {
        get
        {
            return Resources.GaldaRexResource.Resource("Enum_PaymentMethodEnum_" + PaymentMethodType_t.ToString(), false, null);
        }
    }

    /// <summary>
    /// Undefined is the first member and so the default value, which is what CorrectionStatus_t
    /// holds until it is assigned.
    /// </summary>
    public enum PaymentCorrectionStatusEnum { Undefined, Corrected, Contra, New }

    [NotMapped]
    public Int32 PaymentCorrection_id { get; set; }

    [NotMapped]
    public Boolean HideInProcessing { get; set; }

    /// <summary>
    /// Not mapped to a column, but it is a DataMember with no Order, so the data contract
    /// serializer writes it ahead of all the ordered members, including ModelFillCompleted.
    /// </summary>
    [NotMapped]
    [DataMember]
    public PaymentCorrectionStatusEnum CorrectionStatus_t { get; set; }

}

}
#pragma warning restore 1591
#pragma warning restore 1572
