/*
 * Keeps an invoice line's keys consistent with its loaded INVOICE, ORDERLINE and VATTARIFF1
 * references, and keeps its EXPORTDATASALES collection consistent with each item's back reference.
 * Assigning a reference runs its Fixup method. That method moves this line from the old target's
 * INVOICELINE collection to the new one and copies the new target's id into the key. Assigning a
 * key drops a loaded reference whose id no longer matches. The shared _settingFK flag is raised
 * around each key change, so dropping a reference there does not also null the key. A
 * CollectionChanged handler points EXPORTDATASALES items back at this line.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// One line of an invoice, linked to its invoice, order line and VAT tariff.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("InvoiceLine_id")]
    public class INVOICELINE : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _invoiceLine_id;
        [DataMember(Order = 2)]
        public int InvoiceLine_id
        {
            get { return _invoiceLine_id; }
            // No reference depends on InvoiceLine_id, so this setter only stores the value and
            // marks the flag, with no fixup.
            set
            {
                _invoiceLine_id = value;
                if (!ModelFillCompleted) { InvoiceLine_id_filled = true; }
            }
        }

        /// <summary>
        /// Serialized next to the value, so a false flag shows the property was not assigned before
        /// ModelFillCompleted was set.
        /// </summary>
        [DataMember(Order = 3)]
        public bool InvoiceLine_id_filled { get; set; }

        private int _invoice_id;
        [DataMember(Order = 4)]
        [Required]
        public int Invoice_id
        {
            get { return _invoice_id; }
            set
            {
                // The finally block clears _settingFK even if dropping the reference throws, so a
                // failed key change does not leave later fixups believing a key change is still
                // running.
                try
                {
                    // While _settingFK is set, a fixup run by dropping the reference below leaves the
                    // key alone.
                    _settingFK = true;
                    // Assigning the same key skips all work, but the finally block still marks
                    // Invoice_id_filled.
                    if (_invoice_id != value)
                    {
                        // A loaded INVOICE with another key no longer matches and is dropped.
                        if (INVOICE != null && INVOICE.Invoice_id != value)
                        {
                            // Example: with INVOICE loaded as id 5, Invoice_id = 7 sets INVOICE to
                            // null, FixupINVOICE removes this line from the old invoice's
                            // INVOICELINE, and then the field becomes 7.
                            INVOICE = null;
                        }
                        // The field is written directly after the reference is dropped, so the
                        // setter is not run again; an INVOICE whose id already equals the new
                        // value stays loaded.
                        _invoice_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Invoice_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Invoice_id_filled { get; set; }

        private Nullable<int> _orderLine_id;
        [DataMember(Order = 6)]
        public Nullable<int> OrderLine_id
        {
            get { return _orderLine_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // int? comparisons are lifted: null equals only null, so assigning null when
                    // the key is 4 counts as a change.
                    if (_orderLine_id != value)
                    {
                        // A non-null id never equals null, so OrderLine_id = null also drops a
                        // loaded ORDERLINE. Example: ORDERLINE has id 4 and OrderLine_id = 9 is
                        // set; ORDERLINE becomes null, FixupORDERLINE sees _settingFK and leaves
                        // the key alone, and the field is then set to 9.
                        if (ORDERLINE != null && ORDERLINE.OrderLine_id != value)
                        {
                            ORDERLINE = null;
                        }
                        _orderLine_id = value;
                    }
                }
                finally
                {
                    // Cleared only after the field is written, so the whole key change, including
                    // the fixup it triggers, runs with the flag set.
                    _settingFK = false;
                    if (!ModelFillCompleted) { OrderLine_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool OrderLine_id_filled { get; set; }

        private Nullable<int> _vatTariff_id;
        [DataMember(Order = 8)]
        public Nullable<int> VatTariff_id
        {
            get { return _vatTariff_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // Same pattern as OrderLine_id, checked against VATTARIFF1.VatTariff_id.
                    if (_vatTariff_id != value)
                    {
                        if (VATTARIFF1 != null && VATTARIFF1.VatTariff_id != value)
                        {
                            VATTARIFF1 = null;
                        }
                        _vatTariff_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { VatTariff_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 9)]
        public bool VatTariff_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private INVOICE _iNVOICE;
        [DataMember(Order = 10)]
        public virtual INVOICE INVOICE
        {
            get { return _iNVOICE; }
            // Unlike the key setters, the reference setters record no _filled flag.
            set
            {
                // Reassigning the same instance returns at once, so a fixup that sets an already
                // current reference causes no further work.
                if (!ReferenceEquals(_iNVOICE, value))
                {
                    var previousValue = _iNVOICE;
                    // The field is updated before the fixup runs, so FixupINVOICE reads the new
                    // target through INVOICE and receives the old one as its argument.
                    _iNVOICE = value;
                    FixupINVOICE(previousValue);
                }
            }
        }

        private ORDERLINE _oRDERLINE;
        [DataMember(Order = 11)]
        public virtual ORDERLINE ORDERLINE
        {
            get { return _oRDERLINE; }
            set
            {
                if (!ReferenceEquals(_oRDERLINE, value))
                {
                    var previousValue = _oRDERLINE;
                    _oRDERLINE = value;
                    FixupORDERLINE(previousValue);
                }
            }
        }

        private VATTARIFF _vATTARIFF1;
        [DataMember(Order = 12)]
        public virtual VATTARIFF VATTARIFF1
        {
            get { return _vATTARIFF1; }
            set
            {
                if (!ReferenceEquals(_vATTARIFF1, value))
                {
                    var previousValue = _vATTARIFF1;
                    _vATTARIFF1 = value;
                    FixupVATTARIFF1(previousValue);
                }
            }
        }

        private ICollection<EXPORTDATASALES> _eXPORTDATASALES;
        [DataMember(Order = 13)]
        public virtual ICollection<EXPORTDATASALES> EXPORTDATASALES
        {
            get
            {
                // Created on first read, and again after null is assigned, so the getter never
                // returns null.
                if (_eXPORTDATASALES == null)
                {
                    var newCollection = new FixupCollection<EXPORTDATASALES>();
                    newCollection.CollectionChanged += FixupEXPORTDATASALES;
                    _eXPORTDATASALES = newCollection;
                }
                return _eXPORTDATASALES;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_eXPORTDATASALES, value))
                {
                    // The handler is detached from the old collection, so it stops fixing up items
                    // for this line; items already in either collection are not relinked by the
                    // swap.
                    var previousValue = _eXPORTDATASALES as FixupCollection<EXPORTDATASALES>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTDATASALES;
                    }
                    _eXPORTDATASALES = value;
                    var newValue = value as FixupCollection<EXPORTDATASALES>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTDATASALES;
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
        /// Unlinks this line from previousValue, links it to the current INVOICE and copies that
        /// invoice's id into Invoice_id.
        /// </summary>
        private void FixupINVOICE(INVOICE previousValue)
        {
            // A read-only collection on the old INVOICE is replaced by a writable copy so
            // that Remove can run.
            if (previousValue != null && previousValue.INVOICELINE.IsReadOnly)
            {
                var collection = new FixupCollection<INVOICELINE>();
                foreach (var item in previousValue.INVOICELINE)
                {
                    collection.Add(item);
                }
                previousValue.INVOICELINE = collection;
            }

            // The Contains guards skip Remove and Add when the line is already absent or present,
            // so repeated fixups add no duplicates.
            if (previousValue != null && previousValue.INVOICELINE.Contains(this))
            {
                previousValue.INVOICELINE.Remove(this);
            }

            if (INVOICE != null)
            {
                if (!INVOICE.INVOICELINE.Contains(this))
                {
                    INVOICE.INVOICELINE.Add(this);
                }
                // The key goes through Invoice_id's setter. INVOICE already carries that id, so
                // the setter keeps the reference and only writes the field. With no else branch,
                // clearing INVOICE leaves Invoice_id at its old value.
                if (Invoice_id != INVOICE.Invoice_id)
                {
                    Invoice_id = INVOICE.Invoice_id;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupINVOICE but for ORDERLINE, plus one more: clearing the reference
        /// directly also nulls OrderLine_id.
        /// </summary>
        private void FixupORDERLINE(ORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.INVOICELINE.IsReadOnly)
            {
                var collection = new FixupCollection<INVOICELINE>();
                foreach (var item in previousValue.INVOICELINE)
                {
                    collection.Add(item);
                }
                previousValue.INVOICELINE = collection;
            }

            if (previousValue != null && previousValue.INVOICELINE.Contains(this))
            {
                previousValue.INVOICELINE.Remove(this);
            }

            if (ORDERLINE != null)
            {
                if (!ORDERLINE.INVOICELINE.Contains(this))
                {
                    ORDERLINE.INVOICELINE.Add(this);
                }
                if (OrderLine_id != ORDERLINE.OrderLine_id)
                {
                    OrderLine_id = ORDERLINE.OrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when ORDERLINE was set to null directly; during a key change
                // _settingFK is set, so the new key is kept. Example: ORDERLINE = null while the
                // key is 4 leaves OrderLine_id null.
                OrderLine_id = null;
            }
        }

        /// <summary>
        /// Same steps as FixupORDERLINE, applied to VATTARIFF1 and VatTariff_id.
        /// </summary>
        private void FixupVATTARIFF1(VATTARIFF previousValue)
        {
            if (previousValue != null && previousValue.INVOICELINE.IsReadOnly)
            {
                var collection = new FixupCollection<INVOICELINE>();
                foreach (var item in previousValue.INVOICELINE)
                {
                    collection.Add(item);
                }
                previousValue.INVOICELINE = collection;
            }

            if (previousValue != null && previousValue.INVOICELINE.Contains(this))
            {
                previousValue.INVOICELINE.Remove(this);
            }

            if (VATTARIFF1 != null)
            {
                if (!VATTARIFF1.INVOICELINE.Contains(this))
                {
                    VATTARIFF1.INVOICELINE.Add(this);
                }
                if (VatTariff_id != VATTARIFF1.VatTariff_id)
                {
                    VatTariff_id = VATTARIFF1.VatTariff_id;
                }
            }
            else if (!_settingFK)
            {
                VatTariff_id = null;
            }
        }

        /// <summary>
        /// Runs on CollectionChanged of whichever FixupCollection is currently subscribed. NewItems
        /// and OldItems can each be null depending on the kind of change, so both are checked.
        /// </summary>
        private void FixupEXPORTDATASALES(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTDATASALES item in e.NewItems)
                {
                    // Setting the back reference leaves the rest of the link to the
                    // EXPORTDATASALES item's own INVOICELINE setter.
                    item.INVOICELINE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (EXPORTDATASALES item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.INVOICELINE, this))
                    {
                        item.INVOICELINE = null;
                    }
                }
            }
        }

        #endregion
    }
}
