/*
 * Holds one payment-method record whose scalar setters each raise a matching _filled flag while
 * ModelFillCompleted is false, so code filling the object can tell which fields were actually
 * assigned. Populate fields first and set ModelFillCompleted to true afterwards; assignments made
 * after that leave the flags as they are. Four child collections are created on first read as
 * FixupCollection instances whose change handlers keep each child's PAYMENTMETHOD back-reference
 * pointing at this object. Two unmapped helpers read PaymentMethod_id as a PaymentMethodEnum value
 * and use it to look up a localized description.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, which lets the
    /// child-to-parent back-references set by the fixup handlers serialize as references instead of
    /// repeating or looping.
    /// </summary>
    [System.Serializable]
    [System.Data.Services.Common.DataServiceKey("PaymentMethod_id")]
    [DataContract(IsReference = true)]
    [System.Data.Services.Common.DataServiceEntity]
    public class PAYMENTMETHOD : IW10Entity
    {        
        /// <summary>
        /// Gate for every _filled flag below: while false, each scalar setter sets its flag to
        /// true; once true, setters only store the value. No setter here ever resets a flag to
        /// false.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Besides being the data-service key, this value is what PaymentMethodType_t converts to
        /// and from the enum, so writing either property changes both.
        /// </summary>
        [DataMember(Order = 2)]
        public int PaymentMethod_id
        {
            get
            {
                return _paymentMethod_id;
            }
            set
            {
                _paymentMethod_id = value;
                if (!ModelFillCompleted)
                {
                    PaymentMethod_id_filled = true;
                }
            }
        }
        /// <summary>
        /// True once PaymentMethod_id was assigned before ModelFillCompleted became true, even if
        /// the assigned value was 0.
        /// </summary>
        [DataMember(Order = 3)]
        public bool PaymentMethod_id_filled { get; set; }

        /// <summary>
        /// Null is stored as an empty string, and the backing field starts as "", so the getter
        /// does not return null. MaxLength(50) is only an annotation: this setter stores longer
        /// strings unchanged.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set { _description = value ?? string.Empty;
                if (!ModelFillCompleted)
                {
                    Description_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        /// <summary>
        /// Same fill-tracking pattern as PaymentMethod_id; the value is stored as given with no
        /// range check.
        /// </summary>
        [DataMember(Order = 6)]
        public int CashBookColumnNumber
        {
            get
            {
                return _cashBookColumnNumber;
            }
            set
            {
                _cashBookColumnNumber = value;
                if (!ModelFillCompleted)
                {
                    CashBookColumnNumber_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool CashBookColumnNumber_filled { get; set; }

        /// <summary>
        /// Stored as a flag only; setting it to true does not remove the object from any collection
        /// or clear its children.
        /// </summary>
        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public bool ItemDeleted_filled { get; set; }
        [DataMember(Order = 10)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool DisplayOrder_filled { get; set; }

        /// <summary>
        /// Stored exactly as assigned; nothing in this class derives it from DisplayOrder.
        /// </summary>
        [DataMember(Order = 12)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// The backing field is initialised to DateTime.Now (local time) when the object is
        /// constructed, so an unassigned instance reports its construction time while
        /// RecordCreated_filled stays false.
        /// </summary>
        [DataMember(Order = 14)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        [DataMember(Order = 15)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// Also defaults to the construction time; nothing in this class updates it when other
        /// properties change.
        /// </summary>
        [DataMember(Order = 16)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        [DataMember(Order = 17)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// Nullable, and assigning null before ModelFillCompleted still marks UserSession_id_filled
        /// as true.
        /// </summary>
        [DataMember(Order = 18)]
        public int? UserSession_id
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
        [DataMember(Order = 19)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// The getter creates and subscribes a FixupCollection on first read, so it returns an
        /// empty collection rather than null. The setter moves the FixupPAYMENT subscription from
        /// the old collection to the new one only when they are FixupCollection instances; any
        /// other ICollection is stored without a handler, so later adds to it won't set
        /// back-references. Items already in either collection are not fixed up on replacement, and
        /// assigning null makes the next read create a fresh empty collection.
        /// </summary>
        [DataMember(Order = 20)]
        public virtual ICollection<PAYMENT> PAYMENT
        {
            get
            {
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

        /// <summary>
        /// Same lazy-creation and handler-swapping pattern as PAYMENT, wired to FixupORDER.
        /// </summary>
        [DataMember(Order = 21)]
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

        /// <summary>
        /// Same lazy-creation and handler-swapping pattern as PAYMENT, wired to
        /// FixupPOS_PAYMENTMETHOD.
        /// </summary>
        [DataMember(Order = 22)]
        public virtual ICollection<POS_PAYMENTMETHOD> POS_PAYMENTMETHOD
        {
            get
            {
                if (_pOS_PAYMENTMETHOD == null)
                {
                    var newCollection = new FixupCollection<POS_PAYMENTMETHOD>();
                    newCollection.CollectionChanged += FixupPOS_PAYMENTMETHOD;
                    _pOS_PAYMENTMETHOD = newCollection;
                }
                return _pOS_PAYMENTMETHOD;
            }
            set
            {
                if (!ReferenceEquals(_pOS_PAYMENTMETHOD, value))
                {
                    var previousValue = _pOS_PAYMENTMETHOD as FixupCollection<POS_PAYMENTMETHOD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOS_PAYMENTMETHOD;
                    }
                    _pOS_PAYMENTMETHOD = value;
                    var newValue = value as FixupCollection<POS_PAYMENTMETHOD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOS_PAYMENTMETHOD;
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy-creation and handler-swapping pattern as PAYMENT, wired to
        /// FixupEXPORTTEMPLATE_PAYMENTMETHOD.
        /// </summary>
        [DataMember(Order = 23)]
        public virtual ICollection<EXPORTTEMPLATE_PAYMENTMETHOD> EXPORTTEMPLATE_PAYMENTMETHOD
        {
            get
            {
                if (_eXPORTTEMPLATE_PAYMENTMETHOD == null)
                {
                    var newCollection = new FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>();
                    newCollection.CollectionChanged += FixupEXPORTTEMPLATE_PAYMENTMETHOD;
                    _eXPORTTEMPLATE_PAYMENTMETHOD = newCollection;
                }
                return _eXPORTTEMPLATE_PAYMENTMETHOD;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTTEMPLATE_PAYMENTMETHOD, value))
                {
                    var previousValue = _eXPORTTEMPLATE_PAYMENTMETHOD as FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTTEMPLATE_PAYMENTMETHOD;
                    }
                    _eXPORTTEMPLATE_PAYMENTMETHOD = value;
                    var newValue = value as FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTTEMPLATE_PAYMENTMETHOD;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each payment's back-reference in step with PAYMENT membership. Example: adding
        /// payment p sets p.PAYMENTMETHOD to this object; removing p later clears it only if p
        /// still points here, so a payment already re-pointed at another method keeps its new
        /// owner. New items are handled before old ones.
        /// </summary>
        private void FixupPAYMENT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PAYMENT item in e.NewItems)
                {
                    item.PAYMENTMETHOD = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (PAYMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.PAYMENTMETHOD, this))
                    {
                        item.PAYMENTMETHOD = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupPAYMENT for ORDER children: added orders point here, and removed
        /// orders are cleared only while they still point here.
        /// </summary>
        private void FixupORDER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ORDER item in e.NewItems)
                {
                    item.PAYMENTMETHOD = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (ORDER item in e.OldItems)
                {
                    if (ReferenceEquals(item.PAYMENTMETHOD, this))
                    {
                        item.PAYMENTMETHOD = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupPAYMENT for POS_PAYMENTMETHOD children.
        /// </summary>
        private void FixupPOS_PAYMENTMETHOD(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (POS_PAYMENTMETHOD item in e.NewItems)
                {
                    item.PAYMENTMETHOD = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (POS_PAYMENTMETHOD item in e.OldItems)
                {
                    if (ReferenceEquals(item.PAYMENTMETHOD, this))
                    {
                        item.PAYMENTMETHOD = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupPAYMENT for EXPORTTEMPLATE_PAYMENTMETHOD children.
        /// </summary>
        private void FixupEXPORTTEMPLATE_PAYMENTMETHOD(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTTEMPLATE_PAYMENTMETHOD item in e.NewItems)
                {
                    item.PAYMENTMETHOD = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (EXPORTTEMPLATE_PAYMENTMETHOD item in e.OldItems)
                {
                    if (ReferenceEquals(item.PAYMENTMETHOD, this))
                    {
                        item.PAYMENTMETHOD = null;
                    }
                }
            }
        }

        /// <summary>
        /// The initialisers here run without going through the property setters, so none of the
        /// defaults mark a _filled flag.
        /// </summary>
        private string _description = "";
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private int _paymentMethod_id;
        private int _cashBookColumnNumber;
        private bool _itemDeleted;
        private int _displayOrder;
        private int _displayOrderComputed;
        private int? _userSession_id;
        /// <summary>
        /// Child collection fields remain null until their property is first read or assigned.
        /// </summary>
        private ICollection<PAYMENT> _pAYMENT;
        private ICollection<ORDER> _oRDER;
        private ICollection<POS_PAYMENTMETHOD> _pOS_PAYMENTMETHOD;
        private ICollection<EXPORTTEMPLATE_PAYMENTMETHOD> _eXPORTTEMPLATE_PAYMENTMETHOD;

        #region Structure to program
        /// <summary>
        /// NotMapped keeps this out of the persisted model. The getter converts PaymentMethod_id
        /// through EnumHelper.ByteToEnum; the setter writes PaymentMethod_id, so before
        /// ModelFillCompleted it also sets PaymentMethod_id_filled.
        /// </summary>
        [NotMapped]
        public PaymentMethodEnum PaymentMethodType_t { get { return EnumHelper.ByteToEnum<PaymentMethodEnum>(PaymentMethod_id); } set { PaymentMethod_id = EnumHelper.EnumToByte<PaymentMethodEnum>(value); } }
        #endregion

        #region Language
        /// <summary>
        /// Read-only and unmapped, and it ignores the Description property. The resource key is
        /// built from the enum member name: a value whose name is Cash gives the key
        /// "Enum_PaymentMethodEnum_Cash".
        /// </summary>
        [NotMapped]
        public string Description_t { get { return GaldaRexResource.Resource("Enum_PaymentMethodEnum_" + PaymentMethodType_t.ToString(), false); } }
        #endregion
    }
}
