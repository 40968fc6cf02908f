/*
 * Holds one customer record: key, optional tariff-group key, direct-debit and bank details,
 * invoice delivery type, enabled and deleted flags, member and debtor numbers, timestamps and
 * session key. It also links to a tariff group and seven child collections. Each scalar setter
 * raises its _filled flag only while ModelFillCompleted is false. Child collections are built on
 * first read and watched by Fixup handlers that set or clear each child's CUSTOMER reference. The
 * tariff group is held both as TariffGroup_id and as the TARIFFGROUP object; their setters and
 * FixupTARIFFGROUP keep the key, the reference and the group's CUSTOMER collection consistent,
 * with _settingFK stopping the two setters from undoing each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so a customer and
    /// the children pointing back to it serialize without looping; DataServiceKey declares
    /// Customer_id as the entity key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey(new string[]{"Customer_id"})]
    public class CUSTOMER : IW10Entity
    {
        private int _customer_id;
        // Foreign key mirrored by the TARIFFGROUP reference; the setters below keep both naming
        // the same group.
        private Nullable<int> _tariffGroup_id;
        private bool _allowDirectDebit;
        private string _iban = "";
        private string _accountHolderName = "";
        private byte _invoiceDeliveryType;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private long _memberNumber;
        private long _memberNumberComputed;
        private string _debtorNumber = "";
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private Nullable<int> _userSession_id;
        // True only while the TariffGroup_id setter runs; FixupTARIFFGROUP reads it to tell
        // whether a cleared navigation came from the key setter or from a caller. It is not a data
        // member.
        private bool _settingFK;
    
        // Example: on a new CUSTOMER, setting Iban raises Iban_filled; after ModelFillCompleted =
        // true, setting DebtorNumber leaves DebtorNumber_filled false. Field initializers never
        // raise flags because they bypass the setters.
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int Customer_id
        {
            get { return _customer_id; }
            set
            {
                _customer_id = value; 
                if(!ModelFillCompleted) Customer_id_filled = true;
            }
        }
        // Each flag's Order follows its value's. During data contract deserialization the sent
        // flag is therefore written after the value's setter has run, and it replaces whatever
        // that setter set.
        [DataMember(Order=3)]
        public bool Customer_id_filled{ get; set; }
    
        [DataMember(Order=4)]
        public Nullable<int> TariffGroup_id
        {
            get { return _tariffGroup_id; }
            set
            {
                // Trace: with TARIFFGROUP holding a group of id 3, setting 7 clears the
                // navigation. Through FixupTARIFFGROUP, that takes this customer out of the
                // group's CUSTOMER collection, and the setter then stores 7. If the attached group
                // already has id 7, the navigation is kept.
                try
                {
                    _settingFK = true;
                    // Lifted comparison: null to 5 counts as a change and null to null does not,
                    // so assigning the current key again skips the navigation work.
                    if (_tariffGroup_id != value)
                    {
                        if (TARIFFGROUP != null && TARIFFGROUP.TariffGroup_id != value)
                        {
                            TARIFFGROUP = null;
                        }
                        _tariffGroup_id = value;
                    }
                }
                finally
                {
                    // Runs even if clearing the navigation throws, so the guard is never left on.
                    // Because the flag is raised here too, assigning the key its current value
                    // still counts as filled.
                    _settingFK = false;
                    if(!ModelFillCompleted) TariffGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order=5)]
        public bool TariffGroup_id_filled{ get; set; }
    
        [DataMember(Order=6)]
        public bool AllowDirectDebit
        {
            get { return _allowDirectDebit; }
            set
            {
                _allowDirectDebit = value; 
                if(!ModelFillCompleted) AllowDirectDebit_filled = true;
            }
        }
        [DataMember(Order=7)]
        public bool AllowDirectDebit_filled{ get; set; }
    
        [DataMember(Order=8)]
        [MaxLength(50)]
        public string Iban
        {
            get { return _iban; }
            set
            {
                // Null is stored as an empty string, as in the other string setters; MaxLength(50)
                // is an annotation only and this setter does not check it.
                if (value != null)
                    _iban = value;
                else
                    _iban = string.Empty;
                if(!ModelFillCompleted) Iban_filled = true;
            }
        }
        [DataMember(Order=9)]
        public bool Iban_filled{ get; set; }
    
        [DataMember(Order=10)]
        [MaxLength(200)]
        public string AccountHolderName
        {
            get { return _accountHolderName; }
            set
            {
                if (value != null)
                    _accountHolderName = value;
                else
                    _accountHolderName = string.Empty;
                if(!ModelFillCompleted) AccountHolderName_filled = true;
            }
        }
        [DataMember(Order=11)]
        public bool AccountHolderName_filled{ get; set; }
    
        // Stored as a raw byte; InvoiceDeliveryType_t at the end of the class reads and writes
        // this same value as InvoiceDeliveryTypeEnum.
        [DataMember(Order=12)]
        public byte InvoiceDeliveryType
        {
            get { return _invoiceDeliveryType; }
            set
            {
                _invoiceDeliveryType = value; 
                if(!ModelFillCompleted) InvoiceDeliveryType_filled = true;
            }
        }
        [DataMember(Order=13)]
        public bool InvoiceDeliveryType_filled{ get; set; }
    
        [DataMember(Order=14)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value; 
                if(!ModelFillCompleted) ItemEnabled_filled = true;
            }
        }
        [DataMember(Order=15)]
        public bool ItemEnabled_filled{ get; set; }
    
        [DataMember(Order=16)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value; 
                if(!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }
        [DataMember(Order=17)]
        public bool ItemDeleted_filled{ get; set; }
    
        [DataMember(Order=18)]
        public long MemberNumber
        {
            get { return _memberNumber; }
            set
            {
                _memberNumber = value; 
                if(!ModelFillCompleted) MemberNumber_filled = true;
            }
        }
        [DataMember(Order=19)]
        public bool MemberNumber_filled{ get; set; }
    
        [DataMember(Order=20)]
        public long MemberNumberComputed
        {
            get { return _memberNumberComputed; }
            set
            {
                _memberNumberComputed = value; 
                if(!ModelFillCompleted) MemberNumberComputed_filled = true;
            }
        }
        [DataMember(Order=21)]
        public bool MemberNumberComputed_filled{ get; set; }
    
        [DataMember(Order=22)]
        [MaxLength(10)]
        public string DebtorNumber
        {
            get { return _debtorNumber; }
            set
            {
                // Null becomes an empty string; MaxLength(10) is not enforced in this setter.
                if (value != null)
                    _debtorNumber = value;
                else
                    _debtorNumber = string.Empty;
                if(!ModelFillCompleted) DebtorNumber_filled = true;
            }
        }
        [DataMember(Order=23)]
        public bool DebtorNumber_filled{ get; set; }
    
        [DataMember(Order=24)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value; 
                if(!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order=25)]
        public bool RecordCreated_filled{ get; set; }
    
        [DataMember(Order=26)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value; 
                if(!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order=27)]
        public bool RecordModified_filled{ get; set; }
    
        [DataMember(Order=28)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value; 
                if(!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order=29)]
        public bool UserSession_id_filled{ get; set; }
    
        private ICollection<CONCEPTORDER> _cONCEPTORDER;
        [DataMember(Order=30)]
        public virtual ICollection<CONCEPTORDER> CONCEPTORDER
        {
            get
            {
                // The collection is built lazily with its handler attached, so children added
                // through the getter get their CUSTOMER set at once. The getter never returns
                // null: after null is assigned, the next read builds a new empty collection.
                if (_cONCEPTORDER == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDER>();
                    newCollection.CollectionChanged += FixupCONCEPTORDER;
                    _cONCEPTORDER = newCollection;
                }
                return _cONCEPTORDER;
            }
            set
            {
                // Assigning the same instance does nothing. Otherwise the handler moves from the
                // old FixupCollection to the new one, so the replaced collection no longer
                // rewrites children of this customer.
                if (!ReferenceEquals(_cONCEPTORDER, value))
                {
                    var previousValue = _cONCEPTORDER as FixupCollection<CONCEPTORDER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDER;
                    }
                    _cONCEPTORDER = value;
                    // Any other ICollection is kept without a handler, so adding to it does not
                    // set the child's CUSTOMER.
                    var newValue = value as FixupCollection<CONCEPTORDER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDER;
                    }
                }
            }
        }
    
        private ICollection<CORPORATEBODY> _cORPORATEBODY;
        [DataMember(Order=31)]
        public virtual ICollection<CORPORATEBODY> CORPORATEBODY
        {
            get
            {
                // Same lazy pattern as CONCEPTORDER; the other collections below repeat it with
                // their own handler.
                if (_cORPORATEBODY == null)
                {
                    var newCollection = new FixupCollection<CORPORATEBODY>();
                    newCollection.CollectionChanged += FixupCORPORATEBODY;
                    _cORPORATEBODY = newCollection;
                }
                return _cORPORATEBODY;
            }
            set
            {
                if (!ReferenceEquals(_cORPORATEBODY, value))
                {
                    var previousValue = _cORPORATEBODY as FixupCollection<CORPORATEBODY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCORPORATEBODY;
                    }
                    _cORPORATEBODY = value;
                    var newValue = value as FixupCollection<CORPORATEBODY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCORPORATEBODY;
                    }
                }
            }
        }
    
        private TARIFFGROUP _tARIFFGROUP;
        [DataMember(Order=32)]
        public virtual TARIFFGROUP TARIFFGROUP
        {
            get { return _tARIFFGROUP; }
            set
            {
                // The new group is stored before FixupTARIFFGROUP runs, because the fixup reads
                // TARIFFGROUP to decide where to add this customer and which key to copy;
                // reassigning the same instance does nothing.
                if (!ReferenceEquals(_tARIFFGROUP, value))
                {
                    var previousValue = _tARIFFGROUP;
                    _tARIFFGROUP = value;
                    FixupTARIFFGROUP(previousValue);
                }
            }
        }
    
        private ICollection<INVOICE> _iNVOICE;
        [DataMember(Order=33)]
        public virtual ICollection<INVOICE> INVOICE
        {
            get
            {
                if (_iNVOICE == null)
                {
                    var newCollection = new FixupCollection<INVOICE>();
                    newCollection.CollectionChanged += FixupINVOICE;
                    _iNVOICE = newCollection;
                }
                return _iNVOICE;
            }
            set
            {
                if (!ReferenceEquals(_iNVOICE, value))
                {
                    var previousValue = _iNVOICE as FixupCollection<INVOICE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINVOICE;
                    }
                    _iNVOICE = value;
                    var newValue = value as FixupCollection<INVOICE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINVOICE;
                    }
                }
            }
        }
    
        private ICollection<MESSAGE> _mESSAGE;
        [DataMember(Order=34)]
        public virtual ICollection<MESSAGE> MESSAGE
        {
            get
            {
                if (_mESSAGE == null)
                {
                    var newCollection = new FixupCollection<MESSAGE>();
                    newCollection.CollectionChanged += FixupMESSAGE;
                    _mESSAGE = newCollection;
                }
                return _mESSAGE;
            }
            set
            {
                if (!ReferenceEquals(_mESSAGE, value))
                {
                    var previousValue = _mESSAGE as FixupCollection<MESSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMESSAGE;
                    }
                    _mESSAGE = value;
                    var newValue = value as FixupCollection<MESSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMESSAGE;
                    }
                }
            }
        }
    
        private ICollection<ORDER> _oRDER;
        [DataMember(Order=35)]
        public virtual ICollection<ORDER> ORDER
        {
            get
            {
                if (_oRDER == null)
                {
                    var newCollection = new FixupCollection<ORDER>();
                    newCollection.CollectionChanged += FixupORDER;
                    _oRDER = newCollection;
                }
                return _oRDER;
            }
            set
            {
                if (!ReferenceEquals(_oRDER, value))
                {
                    var previousValue = _oRDER as FixupCollection<ORDER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupORDER;
                    }
                    _oRDER = value;
                    var newValue = value as FixupCollection<ORDER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupORDER;
                    }
                }
            }
        }
    
        private ICollection<PERSON> _pERSON;
        [DataMember(Order=36)]
        public virtual ICollection<PERSON> PERSON
        {
            get
            {
                if (_pERSON == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupPERSON;
                    _pERSON = newCollection;
                }
                return _pERSON;
            }
            set
            {
                if (!ReferenceEquals(_pERSON, value))
                {
                    var previousValue = _pERSON as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON;
                    }
                    _pERSON = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON;
                    }
                }
            }
        }
    
        private ICollection<SEPAREFERENCE> _sEPAREFERENCE;
        [DataMember(Order=37)]
        public virtual ICollection<SEPAREFERENCE> SEPAREFERENCE
        {
            get
            {
                if (_sEPAREFERENCE == null)
                {
                    var newCollection = new FixupCollection<SEPAREFERENCE>();
                    newCollection.CollectionChanged += FixupSEPAREFERENCE;
                    _sEPAREFERENCE = newCollection;
                }
                return _sEPAREFERENCE;
            }
            set
            {
                if (!ReferenceEquals(_sEPAREFERENCE, value))
                {
                    var previousValue = _sEPAREFERENCE as FixupCollection<SEPAREFERENCE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSEPAREFERENCE;
                    }
                    _sEPAREFERENCE = value;
                    var newValue = value as FixupCollection<SEPAREFERENCE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSEPAREFERENCE;
                    }
                }
            }
        }
    
        // Runs on each change to a watched CONCEPTORDER collection: added items get this customer
        // as their CUSTOMER, and removed items lose it only if it still points here. The handlers
        // further down repeat this pattern for their own child type.
        private void FixupCONCEPTORDER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDER item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDER item in e.OldItems)
                {
                    // The identity check keeps a child that was already moved to another customer
                    // from being set to null when it leaves this collection.
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }
    
        private void FixupCORPORATEBODY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY item in e.OldItems)
                {
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }
    
        // Called after the TARIFFGROUP reference changes, with the old group as its argument. It
        // takes this customer out of the old group's CUSTOMER collection and puts it into the new
        // one. It then copies the new group's id into TariffGroup_id, or clears the key when a
        // caller set the group to null.
        private void FixupTARIFFGROUP(TARIFFGROUP previousValue)
        {
            // ICollection.Remove throws NotSupportedException on a read-only collection, so the
            // old group's collection is first replaced by a FixupCollection holding the same
            // items.
            if (previousValue != null && previousValue.CUSTOMER.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CUSTOMER>();
                foreach (var item in previousValue.CUSTOMER)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CUSTOMER = collectionCopy;
            }
    
            // Only the old group is touched here, and only when its collection actually holds this
            // customer.
            if (previousValue != null && previousValue.CUSTOMER.Contains(this))
            {
                previousValue.CUSTOMER.Remove(this);
            }
    
            if (TARIFFGROUP != null)
            {
                // The Contains check keeps this customer from being added twice when the group's
                // collection already holds it.
                if (!TARIFFGROUP.CUSTOMER.Contains(this))
                {
                    TARIFFGROUP.CUSTOMER.Add(this);
                }
                // Example: moving from a group with id 3 to one with id 7 sets TariffGroup_id to 7
                // through its setter. There the attached group already has id 7, so the navigation
                // stays, and the filled flag is raised unless ModelFillCompleted is set.
                if (TariffGroup_id != TARIFFGROUP.TariffGroup_id)
                {
                    TariffGroup_id = TARIFFGROUP.TariffGroup_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when a caller set TARIFFGROUP to null directly. When the key setter
                // cleared the navigation, _settingFK skips this so that the key being written is
                // not replaced by null.
                TariffGroup_id = null;
            }
        }
    
        // Same rule for INVOICE children: added invoices point here, and removed ones are cleared
        // only while they still do.
        private void FixupINVOICE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (INVOICE item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (INVOICE item in e.OldItems)
                {
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }
    
        // MESSAGE children follow the same set-on-add, clear-only-if-still-here rule.
        private void FixupMESSAGE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGE item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }
    
        // ORDER children follow the same set-on-add, clear-only-if-still-here rule.
        private void FixupORDER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ORDER item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ORDER item in e.OldItems)
                {
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }
    
        // PERSON children follow the same set-on-add, clear-only-if-still-here rule.
        private void FixupPERSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }
    
        // SEPAREFERENCE children follow the same set-on-add, clear-only-if-still-here rule.
        private void FixupSEPAREFERENCE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SEPAREFERENCE item in e.NewItems)
                {
                    item.CUSTOMER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SEPAREFERENCE item in e.OldItems)
                {
                    if (ReferenceEquals(item.CUSTOMER, this))
                    {
                        item.CUSTOMER = null;
                    }
                }
            }
        }

        // Not marked DataMember, so the data contract serializer skips it. It converts the stored
        // byte through EnumHelper, and its setter goes through InvoiceDeliveryType, so the _filled
        // flag is raised the same way.
        public InvoiceDeliveryTypeEnum InvoiceDeliveryType_t
        {
            get { return EnumHelper.ByteToEnum<InvoiceDeliveryTypeEnum>(InvoiceDeliveryType); }
            set { this.InvoiceDeliveryType = EnumHelper.EnumToByte(value); }
        }
    }
}
