/*
 * Holds one row of the ORDER table as a serializable entity and keeps its foreign keys and
 * navigation references in step. Each key setter raises _settingFK while it runs and drops any
 * navigation reference whose key no longer matches. Each reference setter passes the old value to
 * a Fixup method, which updates the other side's back-reference or ORDER collection and copies the
 * key back. For the nullable keys Customer_id and SepaReference_id, clearing the reference
 * directly also clears the key. While ModelFillCompleted is false, setters mark their _filled
 * flags. TotalPrice totals the lines of the linked CONCEPTORDER.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model {

    /// <summary>
    /// DataContract for Entity <c>ORDER</c>, inheriting from <see cref="IW10Entity"/>.
    /// <p>DbTable: ORDER</p><p><em>Remarks: </em></p>
    /// <p><em>Concepts: </em>auto-generated, base, to-be-extended</p>
    /// </summary>
    
    [Serializable()]
    [DataContract(IsReference=true)]    
    [System.Data.Services.Common.DataServiceEntity]
    [System.Data.Services.Common.DataServiceKey("ConceptOrder_id")]

    public class ORDER : IW10Entity
    {
        #region Property Statements
        /// <summary>
        /// While false, every setter marks its _filled flag. Once true, none does, and no setter
        /// ever clears a flag.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order=2), Required()]
        public int ConceptOrder_id
        {
            get { return _conceptOrder_id; }
            set
            {
                // The finally block resets _settingFK even if detaching CONCEPTORDER throws. It
                // also marks ConceptOrder_id_filled even when the same value is assigned again.
                try
                {
                    _settingFK = true;
                    if (_conceptOrder_id != value)
                    {
                        // A linked CONCEPTORDER with a different key is detached, and
                        // FixupCONCEPTORDER clears its ORDER back-reference if it points here. A
                        // reference whose key already equals the value is kept.
                        if (this.CONCEPTORDER != null && //  CONCEPTORDER_FK
                            this.CONCEPTORDER.ConceptOrder_id != value)
                        {
                            this.CONCEPTORDER = null;
                        } // if CONCEPTORDER != null
                        _conceptOrder_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) ConceptOrder_id_filled = true;
                }
            }
        }
        [DataMember(Order=3)]
        public bool ConceptOrder_id_filled { get; set; }

        [DataMember(Order=4)]
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (!ModelFillCompleted) TimeStamp_filled = true;
            }
        }
        [DataMember(Order=5)]
        public bool TimeStamp_filled { get; set; }

        [DataMember(Order=6)]
        public Nullable<int> Customer_id
        {
            get { return _customer_id; }
            set
            {
                try
                {
                    // _settingFK is raised before CUSTOMER may be cleared, so FixupCUSTOMER skips
                    // its else branch and does not null the key during this assignment. Example:
                    // CUSTOMER has key 3 and 5 is assigned. CUSTOMER becomes null, the key is not
                    // nulled, and then _customer_id becomes 5.
                    _settingFK = true;
                    // This is a nullable comparison, so assigning null while the field holds 4
                    // counts as a change and detaches a CUSTOMER with key 4.
                    if (_customer_id != value)
                    {
                        if (this.CUSTOMER != null && //  CUSTOMER_FK
                            this.CUSTOMER.Customer_id != value)
                        {
                            this.CUSTOMER = null;
                        } // if CUSTOMER != null
                        _customer_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) Customer_id_filled = true;
                }
            }
        }
        [DataMember(Order=7)]
        public bool Customer_id_filled { get; set; }

        [DataMember(Order=8), Required()]
        public int PaymentMethod_id
        {
            get { return _paymentMethod_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_paymentMethod_id != value)
                    {
                        // Detaching PAYMENTMETHOD here removes this order from that method's ORDER
                        // collection. The key is then stored on the next line.
                        if (this.PAYMENTMETHOD != null && //  PAYMENTMETHOD_FK
                            this.PAYMENTMETHOD.PaymentMethod_id != value)
                        {
                            this.PAYMENTMETHOD = null;
                        } // if PAYMENTMETHOD != null
                        _paymentMethod_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) PaymentMethod_id_filled = true;
                }
            }
        }
        [DataMember(Order=9)]
        public bool PaymentMethod_id_filled { get; set; }

        [DataMember(Order=10)]
        public Nullable<int> SepaReference_id
        {
            get { return _sepaReference_id; }
            set
            {
                try
                {
                    // Raising _settingFK stops FixupSEPAREFERENCE from setting SepaReference_id to
                    // null while this setter detaches SEPAREFERENCE.
                    _settingFK = true;
                    if (_sepaReference_id != value)
                    {
                        if (this.SEPAREFERENCE != null && //  SEPAREFERENCE_FK
                            this.SEPAREFERENCE.SepaReference_id != value)
                        {
                            this.SEPAREFERENCE = null;
                        } // if SEPAREFERENCE != null
                        _sepaReference_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) SepaReference_id_filled = true;
                }
            }
        }
        [DataMember(Order=11)]
        public bool SepaReference_id_filled { get; set; }

        [DataMember(Order=12)]
        [MaxLength(200)]
        public string Remark
        {
            get { return _remark; }
            set
            {
                // null is stored as an empty string, so Remark never returns null. The setter
                // itself does not enforce the MaxLength(200) limit.
                if (value != null)
                {
                    _remark = value;
                }
                else
                {
                    _remark = string.Empty;
                }
                if (!ModelFillCompleted) Remark_filled = true;
            }
        }
        [DataMember(Order=13)]
        public bool Remark_filled { get; set; }

        [DataMember(Order=14)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order=15)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order=16)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order=17)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order=18)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order=19)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order=20), Required()]
        public int Shift_id
        {
            get { return _shift_id; }
            set
            {
                try
                {
                    // This follows the PaymentMethod_id pattern: a SHIFT with a different key is
                    // detached, and then the key is stored.
                    _settingFK = true;
                    if (_shift_id != value)
                    {
                        if (this.SHIFT != null && //  SHIFT_FK
                            this.SHIFT.Shift_id != value)
                        {
                            this.SHIFT = null;
                        } // if SHIFT != null
                        _shift_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) Shift_id_filled = true;
                }
            }
        }
        [DataMember(Order=21)]
        public bool Shift_id_filled { get; set; }

        [DataMember(Order=22)]
        public virtual CONCEPTORDER CONCEPTORDER
        {
            get { return _cONCEPTORDER; }
            set
            {
                // Assigning the same object again does nothing, so FixupCONCEPTORDER runs only on
                // a real change.
                if (!ReferenceEquals(_cONCEPTORDER, value))
                {
                    var previousValue = _cONCEPTORDER;
                    _cONCEPTORDER = value;
                    FixupCONCEPTORDER(previousValue);
                }
            }
        }

        [DataMember(Order=23)]
        public virtual PAYMENTMETHOD PAYMENTMETHOD
        {
            get { return _pAYMENTMETHOD; }
            set
            {
                if (!ReferenceEquals(_pAYMENTMETHOD, value))
                {
                    var previousValue = _pAYMENTMETHOD;
                    _pAYMENTMETHOD = value;
                    FixupPAYMENTMETHOD(previousValue);
                }
            }
        }

        [DataMember(Order=24)]
        public virtual SEPAREFERENCE SEPAREFERENCE
        {
            get { return _sEPAREFERENCE; }
            set
            {
                if (!ReferenceEquals(_sEPAREFERENCE, value))
                {
                    var previousValue = _sEPAREFERENCE;
                    _sEPAREFERENCE = value;
                    FixupSEPAREFERENCE(previousValue);
                }
            }
        }

        [DataMember(Order=25)]
        public virtual System.Collections.Generic.ICollection<ORDERLINE> ORDERLINE
        {
            get 
            { 
                // The collection is created on first read and wired to FixupORDERLINE, so a line
                // added through it is pointed at this order.
                if (_oRDERLINE == null)
                {
                    var newCollection = new FixupCollection<ORDERLINE>();
                    newCollection.CollectionChanged += FixupORDERLINE;
                    _oRDERLINE = newCollection;
                }
                return _oRDERLINE; 
            }
            set
            {
                // Only a FixupCollection is hooked to FixupORDERLINE. Another ICollection is
                // stored, but its changes do not set the lines' ORDER. The old collection is
                // unhooked so it no longer points lines here.
                if (!ReferenceEquals(_oRDERLINE, value))
                {
                    var previousValue = _oRDERLINE as FixupCollection<ORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupORDERLINE;
                    }
                    _oRDERLINE = value;
                    var newValue = value as FixupCollection<ORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupORDERLINE;
                    }
                }
            }
        }

        [DataMember(Order=26)]
        public virtual SHIFT SHIFT
        {
            get { return _sHIFT; }
            set
            {
                if (!ReferenceEquals(_sHIFT, value))
                {
                    var previousValue = _sHIFT;
                    _sHIFT = value;
                    FixupSHIFT(previousValue);
                }
            }
        }

        [DataMember(Order=27)]
        public virtual CUSTOMER CUSTOMER
        {
            get { return _cUSTOMER; }
            set
            {
                if (!ReferenceEquals(_cUSTOMER, value))
                {
                    var previousValue = _cUSTOMER;
                    _cUSTOMER = value;
                    FixupCUSTOMER(previousValue);
                }
            }
        }
        #endregion

        #region Source Fields
        private int _conceptOrder_id;
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE rather than the current time, unlike the record
        /// timestamps below.
        /// </summary>
        private DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        private Nullable<int> _customer_id;
        private int _paymentMethod_id;
        private Nullable<int> _sepaReference_id;
        /// <summary>
        /// An empty string here matches the setter's rule that Remark is never null.
        /// </summary>
        private string _remark = "";
        /// <summary>
        /// Field initializers bypass the setters, so these construction-time values do not mark any
        /// _filled flag.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        private int _shift_id;
        #endregion

        #region Navigation Fields
        private CONCEPTORDER _cONCEPTORDER;
        private PAYMENTMETHOD _pAYMENTMETHOD;
        private SEPAREFERENCE _sEPAREFERENCE;
        private System.Collections.Generic.ICollection<ORDERLINE> _oRDERLINE;
        private SHIFT _sHIFT;
        private CUSTOMER _cUSTOMER;
        #endregion

        /// <summary>
        /// This is true only while a key setter runs. FixupSEPAREFERENCE and FixupCUSTOMER read it
        /// to tell a reference cleared by a key change from one cleared directly.
        /// </summary>
        private bool _settingFK;

        #region Fixup Methods
        /// <summary>
        /// Fixes up entity <c>ORDER</c> with reference <c>CONCEPTORDER</c>.
        /// </summary>
        private void FixupCONCEPTORDER(CONCEPTORDER previousValue)
        {
            // CONCEPTORDER holds a single ORDER reference, so the link is one-to-one. The old
            // concept order is released only if it still points here.
            if (previousValue != null && ReferenceEquals(previousValue.ORDER, this))
            {
                previousValue.ORDER = null;
            }
    
            if (this.CONCEPTORDER != null)
            {
                this.CONCEPTORDER.ORDER = this;
                // Copying the key re-enters ConceptOrder_id, which keeps CONCEPTORDER because the
                // keys now match. Setting CONCEPTORDER to null leaves ConceptOrder_id as it was.
                if (ConceptOrder_id != this.CONCEPTORDER.ConceptOrder_id)
                {
                    ConceptOrder_id = this.CONCEPTORDER.ConceptOrder_id;
                }
            }
        }

        /// <summary>
        /// Fixes up entity <c>ORDER</c> with reference <c>PAYMENTMETHOD</c>.
        /// </summary>
        private void FixupPAYMENTMETHOD(PAYMENTMETHOD previousValue)
        {
            // A read-only ORDER collection on the old payment method cannot be changed. It is
            // first replaced with a FixupCollection copy holding the same orders, so the Remove
            // below can succeed.
            if (previousValue != null && previousValue.ORDER.IsReadOnly)
            {
                var collection = new FixupCollection<ORDER>();
                foreach (var item in previousValue.ORDER)
                {
                    collection.Add(item);
                }
                previousValue.ORDER = collection;
            }
            // The Contains checks keep this order from being removed or added twice, for example
            // when the method's collection already lists it.
            if (previousValue != null && previousValue.ORDER.Contains(this))
            {
                previousValue.ORDER.Remove(this);
            }
    
            if (this.PAYMENTMETHOD != null)
            {
                if (!this.PAYMENTMETHOD.ORDER.Contains(this))
                {
                    this.PAYMENTMETHOD.ORDER.Add(this);
                }
                // Copying the key re-enters the PaymentMethod_id setter, which keeps PAYMENTMETHOD
                // because the keys now agree. Clearing PAYMENTMETHOD leaves the key unchanged,
                // since there is no else branch.
                if (PaymentMethod_id != this.PAYMENTMETHOD.PaymentMethod_id)
                {
                    PaymentMethod_id = this.PAYMENTMETHOD.PaymentMethod_id;
                }
            }
        }

        /// <summary>
        /// Fixes up entity <c>ORDER</c> with reference <c>SEPAREFERENCE</c>.
        /// </summary>
        private void FixupSEPAREFERENCE(SEPAREFERENCE previousValue)
        {
            if (previousValue != null && previousValue.ORDER.IsReadOnly)
            {
                var collection = new FixupCollection<ORDER>();
                foreach (var item in previousValue.ORDER)
                {
                    collection.Add(item);
                }
                previousValue.ORDER = collection;
            }
            if (previousValue != null && previousValue.ORDER.Contains(this))
            {
                previousValue.ORDER.Remove(this);
            }
    
            if (this.SEPAREFERENCE != null)
            {
                if (!this.SEPAREFERENCE.ORDER.Contains(this))
                {
                    this.SEPAREFERENCE.ORDER.Add(this);
                }
                if (SepaReference_id != this.SEPAREFERENCE.SepaReference_id)
                {
                    SepaReference_id = this.SEPAREFERENCE.SepaReference_id;
                }
            }
            else if (!_settingFK)
            {
                // This runs only when SEPAREFERENCE was assigned null directly, so
                // order.SEPAREFERENCE = null also clears SepaReference_id. A change made through
                // SepaReference_id keeps the new key.
                SepaReference_id = null;
            }
        }

        /// <summary>
        /// Fixes up entity <c>ORDER</c> with collection <c>ORDERLINE</c>.
        /// </summary>
        private void FixupORDERLINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Each added line's ORDER is set to this order.
                foreach (ORDERLINE item in e.NewItems)
                {
                    item.ORDER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ORDERLINE item in e.OldItems)
                {
                    // A removed line is detached only if it still references this order, so a line
                    // already moved to another order keeps its new owner.
                    if (ReferenceEquals(item.ORDER, this))
                    {
                        item.ORDER = null;
                    }
                }
            }
        }

        /// <summary>
        /// Fixes up entity <c>ORDER</c> with reference <c>SHIFT</c>.
        /// </summary>
        private void FixupSHIFT(SHIFT previousValue)
        {
            // This applies the same read-only replacement as FixupPAYMENTMETHOD, here to the
            // previous shift's ORDER collection.
            if (previousValue != null && previousValue.ORDER.IsReadOnly)
            {
                var collection = new FixupCollection<ORDER>();
                foreach (var item in previousValue.ORDER)
                {
                    collection.Add(item);
                }
                previousValue.ORDER = collection;
            }
            if (previousValue != null && previousValue.ORDER.Contains(this))
            {
                previousValue.ORDER.Remove(this);
            }
    
            if (this.SHIFT != null)
            {
                if (!this.SHIFT.ORDER.Contains(this))
                {
                    this.SHIFT.ORDER.Add(this);
                }
                // Shift_id is required and non-nullable, so clearing SHIFT has no branch that
                // resets it.
                if (Shift_id != this.SHIFT.Shift_id)
                {
                    Shift_id = this.SHIFT.Shift_id;
                }
            }
        }

        /// <summary>
        /// Fixes up entity <c>ORDER</c> with reference <c>CUSTOMER</c>.
        /// </summary>
        private void FixupCUSTOMER(CUSTOMER previousValue)
        {
            // This applies the same copy-then-remove sequence as the other collection fixups, to
            // the previous customer's ORDER collection.
            if (previousValue != null && previousValue.ORDER.IsReadOnly)
            {
                var collection = new FixupCollection<ORDER>();
                foreach (var item in previousValue.ORDER)
                {
                    collection.Add(item);
                }
                previousValue.ORDER = collection;
            }
            if (previousValue != null && previousValue.ORDER.Contains(this))
            {
                previousValue.ORDER.Remove(this);
            }
    
            if (this.CUSTOMER != null)
            {
                if (!this.CUSTOMER.ORDER.Contains(this))
                {
                    this.CUSTOMER.ORDER.Add(this);
                }
                // Copying the key re-enters Customer_id. The new CUSTOMER already has that key, so
                // it is kept.
                if (Customer_id != this.CUSTOMER.Customer_id)
                {
                    Customer_id = this.CUSTOMER.Customer_id;
                }
            }
            else if (!_settingFK)
            {
                // Clearing CUSTOMER directly also clears Customer_id. When the Customer_id setter
                // caused the clearing, _settingFK is true and this step is skipped.
                Customer_id = null;
            }
        }
        #endregion
        
        /// <summary>
        /// The complete price amounts to the total of the prices of orderlines.
        /// </summary>
        [NotMapped]
        public decimal TotalPrice
        {
            get
            {
                // An order without a linked CONCEPTORDER reports 0.
                if (CONCEPTORDER == null)
                {
                    return 0;
                }
                // This sums CalculatedTariff × Quantity over the CONCEPTORDER's CONCEPTORDERLINE
                // items. Example: lines of 2.50 × 4 and 1.00 × 3 give 13.00, and an empty line
                // collection gives 0.
                return CONCEPTORDER.CONCEPTORDERLINE.Sum(l => l.CalculatedTariff * l.Quantity);
            }
        }
    }
}
