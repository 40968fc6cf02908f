/*
 * Entity for one order line that keeps its foreign-key ids and its object references in step, and
 * records which values were assigned before the model fill was marked complete. Scalar setters
 * store the value and, while ModelFillCompleted is false, raise the matching _filled flag. The
 * single-reference properties ORDER, INSTALLMENT and CONCEPTORDERLINE2 hand their previous value
 * to a Fixup method. That method moves this line out of the old target's line collection and into
 * the new one, then copies the target's id into the id property. Going the other way, an id setter
 * drops a loaded reference whose id no longer matches, with _settingFK raised while it runs.
 * Collection properties are FixupCollection instances whose change events point added children
 * back at this line and detach removed ones.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Data.Services.Common;    

    [Serializable]
    [DataServiceKey("OrderLine_id")]
    [DataServiceEntity]
    [DataContract(IsReference = true)]
    public class ORDERLINE : IW10Entity
    {
        private int _orderLine_id;
        private int _order_id;
        private int _conceptOrderLine_id;
        private decimal _tariff;
        private int _quantityNotInvoiced;
        private int _quantityNotReturned;
        private Nullable<int> _installment_id;
        /// <summary>
        /// Both timestamps start at the moment of construction and stay unflagged until a setter
        /// assigns them.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        private ICollection<INVOICELINE> _iNVOICELINE;
        private ORDER _oRDER;
        private INSTALLMENT _iNSTALLMENT;
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE1;
        private CONCEPTORDERLINE _cONCEPTORDERLINE2;
        /// <summary>
        /// True only for the duration of an id setter; FixupINSTALLMENT reads it to tell a
        /// reference dropped by that setter from one cleared directly.
        /// </summary>
        private bool _settingFK;
    
        /// <summary>
        /// While false, every flagged setter marks its _filled flag; once true, setters stop
        /// marking, and the shown code never resets a flag that is already true.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int OrderLine_id
        {
            get { return _orderLine_id; }
            set 
            { 
                // The value is stored whether or not it changed, so assigning the same value still
                // marks OrderLine_id_filled during the fill.
                _orderLine_id = value;
                if (!ModelFillCompleted)
                    OrderLine_id_filled = true;
            }
        }

        /// <summary>
        /// Records whether OrderLine_id was assigned before the fill was marked complete, which
        /// tells an assigned zero from the default zero.
        /// </summary>
        [DataMember(Order = 3)]
        public bool OrderLine_id_filled { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public int Order_id
        {
            get { return _order_id; }
            set
            {
                try
                {
                    // Raised before any reference is cleared so that a Fixup method triggered by
                    // the null assignment below sees the id is being set directly.
                    _settingFK = true;
                    if (_order_id != value)
                    {
                        // A loaded ORDER whose ConceptOrder_id differs from the new id would
                        // contradict it, so the reference is dropped; FixupORDER then removes this
                        // line from that order's ORDERLINE collection.
                        if (ORDER != null && ORDER.ConceptOrder_id != value)
                        {
                            ORDER = null;
                        }
                        _order_id = value;
                    }
                }
                finally
                {
                    // In the finally block the flag is lowered even if clearing the reference
                    // throws, and Order_id_filled is marked even when the value did not change.
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        Order_id_filled = true;
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Order_id_filled { get; set; }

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
                    if (_conceptOrderLine_id != value)
                    {
                        // Same rule as Order_id: for example, with CONCEPTORDERLINE2 loaded at id
                        // 7, assigning 9 sets CONCEPTORDERLINE2 to null before the id becomes 9;
                        // assigning 7 again leaves the reference alone.
                        if (CONCEPTORDERLINE2 != null && CONCEPTORDERLINE2.ConceptOrderLine_id != value)
                        {
                            CONCEPTORDERLINE2 = null;
                        }
                        _conceptOrderLine_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        ConceptOrderLine_id_filled = true;
                }
            }
        }

        [DataMember(Order = 7)]
        public bool ConceptOrderLine_id_filled { get; set; }

        [DataMember(Order = 8)]
        public decimal Tariff
        {
            get { return _tariff; }
            set 
            { 
                _tariff = value;
                if (!ModelFillCompleted)
                    Tariff_filled = true;
            }
        }

        [DataMember(Order = 9)]
        public bool Tariff_filled { get; set; }

        [DataMember(Order = 10)]
        public int QuantityNotInvoiced
        {
            get { return _quantityNotInvoiced; }
            set 
            { 
                _quantityNotInvoiced = value;
                if (!ModelFillCompleted)
                    QuantityNotInvoiced_filled = true;
            }
        }

        [DataMember(Order = 11)]
        public bool QuantityNotInvoiced_filled { get; set; }

        [DataMember(Order = 12)]
        public int QuantityNotReturned
        {
            get { return _quantityNotReturned; }
            set 
            { 
                _quantityNotReturned = value;
                if (!ModelFillCompleted)
                    QuantityNotReturned_filled = true;
            }
        }

        [DataMember(Order = 13)]
        public bool QuantityNotReturned_filled { get; set; }

        [DataMember(Order = 14)]
        public Nullable<int> Installment_id
        {
            get { return _installment_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // Lifted comparison on Nullable<int>: null equals null, and null against 5
                    // counts as a change, so clearing or first setting the id both take this
                    // branch.
                    if (_installment_id != value)
                    {
                        // Example: INSTALLMENT has id 3 and 5 is assigned; INSTALLMENT becomes
                        // null, FixupINSTALLMENT sees _settingFK true and skips its reset to null,
                        // then _installment_id becomes 5.
                        if (INSTALLMENT != null && INSTALLMENT.Installment_id != value)
                        {
                            INSTALLMENT = null;
                        }
                        _installment_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        Installment_id_filled = true;
                }
            }
        }

        [DataMember(Order = 15)]
        public bool Installment_id_filled { get; set; }

        [DataMember(Order = 16)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set 
            { 
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }

        [DataMember(Order = 17)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 18)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set 
            { 
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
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
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }
    
        /// <summary>
        /// The getter never returns null: on first read it creates a FixupCollection already wired
        /// to FixupINVOICELINE, so adding to it fixes up each invoice line's back-reference.
        /// </summary>
        [DataMember(Order = 22)]
        public virtual ICollection<INVOICELINE> INVOICELINE
        {
            get
            {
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
                // Assigning the same instance does nothing; otherwise the handler moves from the
                // old collection to the new one so the old one no longer changes this line.
                if (!ReferenceEquals(_iNVOICELINE, value))
                {
                    var previousValue = _iNVOICELINE as FixupCollection<INVOICELINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINVOICELINE;
                    }
                    _iNVOICELINE = value;
                    // Only a FixupCollection gets the handler; any other ICollection is stored as
                    // given and adds or removes on it do not touch the invoice lines' ORDERLINE.
                    var newValue = value as FixupCollection<INVOICELINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINVOICELINE;
                    }
                }
            }
        }

        [DataMember(Order = 23)]
        public virtual ORDER ORDER
        {
            get
            {
                return _oRDER;
            }
            set
            {
                // Assigning the instance already held returns at once, which ends the round trip
                // when the order's side writes the same reference back.
                if (!ReferenceEquals(_oRDER, value))
                {
                    var previousValue = _oRDER;
                    _oRDER = value;
                    FixupORDER(previousValue);
                }
            }
        }

        [DataMember(Order = 24)]
        public virtual INSTALLMENT INSTALLMENT
        {
            get
            {
                return _iNSTALLMENT;
            }
            set
            {
                if (!ReferenceEquals(_iNSTALLMENT, value))
                {
                    var previousValue = _iNSTALLMENT;
                    _iNSTALLMENT = value;
                    FixupINSTALLMENT(previousValue);
                }
            }
        }

        [DataMember(Order = 25)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE
        {
            get
            {
                if (_cONCEPTORDERLINE == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE;
                    _cONCEPTORDERLINE = newCollection;
                }
                return _cONCEPTORDERLINE;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE, value))
                {
                    var previousValue = _cONCEPTORDERLINE as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE;
                    }
                    _cONCEPTORDERLINE = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE;
                    }
                }
            }
        }

        [DataMember(Order = 26)]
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

        [DataMember(Order = 27)]
        public virtual CONCEPTORDERLINE CONCEPTORDERLINE2
        {
            get
            {
                return _cONCEPTORDERLINE2;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE2, value))
                {
                    var previousValue = _cONCEPTORDERLINE2;
                    _cONCEPTORDERLINE2 = value;
                    FixupCONCEPTORDERLINE2(previousValue);
                }
            }
        }

        /// <summary>
        /// Handler for INVOICELINE changes: added invoice lines point to this line.
        /// </summary>
        private void FixupINVOICELINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (INVOICELINE invoiceline in e.NewItems)
                {
                    invoiceline.ORDERLINE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (INVOICELINE invoiceline in e.OldItems)
                {
                    // A removed invoice line is detached only if it still points here, so one
                    // already moved to another order line keeps its new parent.
                    if (ReferenceEquals(invoiceline.ORDERLINE, this))
                    {
                        invoiceline.ORDERLINE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Called after _oRDER has changed; previousValue is the order this line belonged to,
        /// possibly null.
        /// </summary>
        private void FixupORDER(ORDER previousValue)
        {
            // A read-only line collection on the old order cannot be removed from, so its items
            // are first copied into a new FixupCollection that replaces it.
            if (previousValue != null && previousValue.ORDERLINE.IsReadOnly)
            {
                var collection = new FixupCollection<ORDERLINE>();
                foreach (ORDERLINE item in previousValue.ORDERLINE)
                {
                    collection.Add(item);
                }
                previousValue.ORDERLINE = collection;
            }

            // Contains guards the Remove so a line not in the old collection causes no change
            // event.
            if (previousValue != null && previousValue.ORDERLINE.Contains(this))
            {
                previousValue.ORDERLINE.Remove(this);
            }

            if (ORDER != null)
            {
                // The Contains check stops a second Add when the order's collection already holds
                // this line, for example when the add came from that side.
                if (!ORDER.ORDERLINE.Contains(this))
                {
                    ORDER.ORDERLINE.Add(this);
                }
                // Writing Order_id only on mismatch keeps the id setter, which would compare
                // against the same order, from running needlessly; when ORDER becomes null,
                // Order_id keeps its last value.
                if (Order_id != ORDER.ConceptOrder_id)
                {
                    Order_id = ORDER.ConceptOrder_id;
                }
            }
        }

        /// <summary>
        /// Same three steps as FixupORDER, plus the rule below for a cleared reference.
        /// </summary>
        private void FixupINSTALLMENT(INSTALLMENT previousValue)
        {
            if (previousValue != null && previousValue.ORDERLINE.IsReadOnly)
            {
                var collection = new FixupCollection<ORDERLINE>();
                foreach (ORDERLINE item in previousValue.ORDERLINE)
                {
                    collection.Add(item);
                }
                previousValue.ORDERLINE = collection;
            }

            if (previousValue != null && previousValue.ORDERLINE.Contains(this))
            {
                previousValue.ORDERLINE.Remove(this);
            }

            // Installment_id is copied from the new installment only when it differs, so a
            // matching id is not reassigned.
            if (INSTALLMENT != null)
            {
                if (!INSTALLMENT.ORDERLINE.Contains(this))
                {
                    INSTALLMENT.ORDERLINE.Add(this);
                }
                if (Installment_id != INSTALLMENT.Installment_id)
                {
                    Installment_id = INSTALLMENT.Installment_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when INSTALLMENT was set to null outside an id setter; the nullable id
                // follows the reference to null. Inside Installment_id's setter _settingFK is true
                // and the id being assigned is kept.
                Installment_id = null;
            }
        }

        /// <summary>
        /// Keeps each CONCEPTORDERLINE child's ORDERLINE pointing here, with the same detach rule
        /// as FixupINVOICELINE.
        /// </summary>
        private void FixupCONCEPTORDERLINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE conceptorderline in e.NewItems)
                {
                    conceptorderline.ORDERLINE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE conceptorderline in e.OldItems)
                {
                    if (ReferenceEquals(conceptorderline.ORDERLINE, this))
                    {
                        conceptorderline.ORDERLINE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for the second child collection, but it writes each child's ORDERLINE1
        /// rather than ORDERLINE, so the two collections stay separate links.
        /// </summary>
        private void FixupCONCEPTORDERLINE1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE conceptorderline in e.NewItems)
                {
                    conceptorderline.ORDERLINE1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE conceptorderline in e.OldItems)
                {
                    if (ReferenceEquals(conceptorderline.ORDERLINE1, this))
                    {
                        conceptorderline.ORDERLINE1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Works on the ORDERLINE2 collection of the old and new CONCEPTORDERLINE, in the same
        /// order as FixupORDER: copy a read-only collection, remove, add, copy the id.
        /// </summary>
        private void FixupCONCEPTORDERLINE2(CONCEPTORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.ORDERLINE2.IsReadOnly)
            {
                var collection = new FixupCollection<ORDERLINE>();
                foreach (ORDERLINE item in previousValue.ORDERLINE2)
                {
                    collection.Add(item);
                }
                previousValue.ORDERLINE2 = collection;
            }

            if (previousValue != null && previousValue.ORDERLINE2.Contains(this))
            {
                previousValue.ORDERLINE2.Remove(this);
            }

            if (CONCEPTORDERLINE2 != null)
            {
                if (!CONCEPTORDERLINE2.ORDERLINE2.Contains(this))
                {
                    CONCEPTORDERLINE2.ORDERLINE2.Add(this);
                }
                // Example: CONCEPTORDERLINE2 with id 12 assigned while ConceptOrderLine_id is 4
                // sets it to 12; clearing the reference leaves 4 in place.
                if (ConceptOrderLine_id != CONCEPTORDERLINE2.ConceptOrderLine_id)
                {
                    ConceptOrderLine_id = CONCEPTORDERLINE2.ConceptOrderLine_id;
                }
            }
        }
    }
}
