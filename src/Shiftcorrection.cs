/*
 * Entity that ties a correction value to a correction set, three payments, two invoices and a user
 * session, and keeps each foreign key id in step with its navigation object. Setting a navigation
 * property runs a fixup that moves this object from the old owner's collection to the new owner's
 * and copies the owner's id into the key property. Setting a key to an id that the loaded object
 * doesn't have drops that object. While ModelFillCompleted is false, every setter also raises a
 * companion _filled flag, and _settingFK stops a fixup from clearing the key that a setter is busy
 * assigning.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, which lets the
    /// two-way links between this object and its owners' collections serialize without repeating
    /// objects. DataServiceKey names ShiftCorrection_id as the key.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable]
    [DataServiceEntity]
    [DataServiceKey("ShiftCorrection_id")]
    public class SHIFTCORRECTION : IW10Entity
    {
        #region Primitive Properties
        /// <summary>
        /// Both timestamps start at the local time of construction. The fields are set directly, so
        /// RecordCreated_filled and RecordModified_filled stay false until the properties
        /// themselves are assigned.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
        private System.DateTime _recordModified = DateTime.Now;
    
        /// <summary>
        /// While this is false, each setter below marks its _filled flag true. Once it is true,
        /// assignments leave the flags as they are, so the flags record which properties were set
        /// before it was switched on. Setting it never resets a flag.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order=2)]
        public int ShiftCorrection_id
        {
            get { return _shiftCorrection_id; }
            set
            {
                _shiftCorrection_id = value;
                // The flag is raised even when the assigned value equals the current one, so
                // assigning 0 to a new object still marks it filled.
                if (!ModelFillCompleted)
                    this.ShiftCorrection_id_filled = true;
            }
        }
        private int _shiftCorrection_id;
	
    	[DataMember(Order=3)]
        public bool ShiftCorrection_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [Required]
        public int ShiftCorrectionSet_id
        {
            get { return _shiftCorrectionSet_id; }
            set
            {
                try
                {
                    // _settingFK is raised here as in the other key setters, although
                    // FixupSHIFTCORRECTIONSET never reads it.
                    _settingFK = true;
                    if (_shiftCorrectionSet_id != value)
                    { 
                        // A loaded set whose id already equals the new value is kept. A set with
                        // another id is dropped, which runs FixupSHIFTCORRECTIONSET and removes
                        // this object from that set's collection.
                        if (this.SHIFTCORRECTIONSET != null && this.SHIFTCORRECTIONSET.ShiftCorrectionSet_id != value)
                        {
                            this.SHIFTCORRECTIONSET = null;
                        }
                        _shiftCorrectionSet_id = value;
                    }
                }
                finally
                {
                    // The finally block resets the flag even if the fixup throws. It also marks
                    // the key filled even when the value equalled the current id and nothing else
                    // changed.
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        this.ShiftCorrectionSet_id_filled = true;
                }
            }
        }
        private int _shiftCorrectionSet_id;
	
    	[DataMember(Order=5)]
        public bool ShiftCorrectionSet_id_filled { get; set; }
    
        [DataMember(Order=6)]
        public decimal CorrectionValue
        {
            get { return _correctionValue; }
            set
            {
                _correctionValue = value;
                if (!ModelFillCompleted)
                    this.CorrectionValue_filled = true;
            }
        }
        private decimal _correctionValue;
	
    	[DataMember(Order=7)]
        public bool CorrectionValue_filled { get; set; }
    
        [DataMember(Order=8)]
        public Nullable<int> OldPayment_id
        {
            get { return _oldPayment_id; }
            set
            {
                try
                {
                    // Example: PAYMENT2 holds Payment_id 5 and 7 is assigned. _settingFK is set, 5
                    // ≠ 7, so PAYMENT2 becomes null. FixupPAYMENT2 then removes this object from
                    // the old payment's SHIFTCORRECTION2 and, seeing _settingFK, skips clearing
                    // the key, so 7 is stored afterwards.
                    _settingFK = true;
                    if (_oldPayment_id != value)
                    { 
                        // The ids are compared as nullable values, so assigning null drops any
                        // loaded payment whose Payment_id has a value.
                        if (this.PAYMENT2 != null && this.PAYMENT2.Payment_id != value)
                        {
                            this.PAYMENT2 = null;
                        }
                        _oldPayment_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        this.OldPayment_id_filled = true;
                }
            }
        }
        private Nullable<int> _oldPayment_id;
	
    	[DataMember(Order=9)]
        public bool OldPayment_id_filled { get; set; }
    
        [DataMember(Order=10)]
        public Nullable<int> CorrectionPayment_id
        {
            get { return _correctionPayment_id; }
            set
            {
                try
                {
                    // Same pattern as OldPayment_id, paired with PAYMENT and that payment's
                    // SHIFTCORRECTION collection.
                    _settingFK = true;
                    if (_correctionPayment_id != value)
                    { 
                        if (this.PAYMENT != null && this.PAYMENT.Payment_id != value)
                        {
                            this.PAYMENT = null;
                        }
                        _correctionPayment_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        this.CorrectionPayment_id_filled = true;
                }
            }
        }
        private Nullable<int> _correctionPayment_id;
	
    	[DataMember(Order=11)]
        public bool CorrectionPayment_id_filled { get; set; }
    
        [DataMember(Order=12)]
        public Nullable<int> NewPayment_id
        {
            get { return _newPayment_id; }
            set
            {
                try
                {
                    // Same pattern, paired with PAYMENT1 and its SHIFTCORRECTION1 collection.
                    _settingFK = true;
                    if (_newPayment_id != value)
                    { 
                        if (this.PAYMENT1 != null && this.PAYMENT1.Payment_id != value)
                        {
                            this.PAYMENT1 = null;
                        }
                        _newPayment_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        this.NewPayment_id_filled = true;
                }
            }
        }
        private Nullable<int> _newPayment_id;
	
    	[DataMember(Order=13)]
        public bool NewPayment_id_filled { get; set; }
    
        [DataMember(Order=14)]
        public Nullable<int> RegisterInvoice_id
        {
            get { return _registerInvoice_id; }
            set
            {
                try
                {
                    // Same pattern, paired with INVOICE and the invoice's SHIFTCORRECTION
                    // collection.
                    _settingFK = true;
                    if (_registerInvoice_id != value)
                    { 
                        if (this.INVOICE != null && this.INVOICE.Invoice_id != value)
                        {
                            this.INVOICE = null;
                        }
                        _registerInvoice_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        this.RegisterInvoice_id_filled = true;
                }
            }
        }
        private Nullable<int> _registerInvoice_id;
	
    	[DataMember(Order=15)]
        public bool RegisterInvoice_id_filled { get; set; }
    
        [DataMember(Order=16)]
        public Nullable<int> ShiftMoneyInvoice_id
        {
            get { return _shiftMoneyInvoice_id; }
            set
            {
                try
                {
                    // Same pattern, paired with INVOICE1 and the invoice's SHIFTCORRECTION1
                    // collection.
                    _settingFK = true;
                    if (_shiftMoneyInvoice_id != value)
                    { 
                        if (this.INVOICE1 != null && this.INVOICE1.Invoice_id != value)
                        {
                            this.INVOICE1 = null;
                        }
                        _shiftMoneyInvoice_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        this.ShiftMoneyInvoice_id_filled = true;
                }
            }
        }
        private Nullable<int> _shiftMoneyInvoice_id;
	
    	[DataMember(Order=17)]
        public bool ShiftMoneyInvoice_id_filled { get; set; }
    
        [DataMember(Order=18)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                // Assigning either timestamp changes only that timestamp and its flag.
                // RecordModified is not updated here when other properties change.
                _recordCreated = value;
                if (!ModelFillCompleted)
                    this.RecordCreated_filled = true;
            }
        }

    	[DataMember(Order=19)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=20)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    this.RecordModified_filled = true;
            }
        }

    	[DataMember(Order=21)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=22)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                // No navigation object belongs to this id, so the setter only stores the value and
                // raises the flag.
                _userSession_id = value;
                if (!ModelFillCompleted)
                    this.UserSession_id_filled = true;
            }
        }
        private Nullable<int> _userSession_id;
	
    	[DataMember(Order=23)]
        public bool UserSession_id_filled { get; set; }
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Paired with RegisterInvoice_id. This object is listed in the invoice's SHIFTCORRECTION
        /// collection, while INVOICE1 uses SHIFTCORRECTION1.
        /// </summary>
        [DataMember(Order=24)]
        public virtual INVOICE INVOICE
        {
            get { return _iNVOICE; }
            set
            {
                // Assigning the same instance again does nothing, so no fixup runs and no flag
                // changes.
                if (!ReferenceEquals(_iNVOICE, value))
                {
                    // The old value is kept so that the fixup can take this object out of the old
                    // owner's collection after the field already points at the new owner.
                    var previousValue = _iNVOICE;
                    _iNVOICE = value;
                    FixupINVOICE(previousValue);
                }
            }
        }
        private INVOICE _iNVOICE;
    
        /// <summary>
        /// Paired with CorrectionPayment_id through the payment's SHIFTCORRECTION collection.
        /// </summary>
        [DataMember(Order=25)]
        public virtual PAYMENT PAYMENT
        {
            get { return _pAYMENT; }
            set
            {
                if (!ReferenceEquals(_pAYMENT, value))
                {
                    var previousValue = _pAYMENT;
                    _pAYMENT = value;
                    FixupPAYMENT(previousValue);
                }
            }
        }
        private PAYMENT _pAYMENT;
    
        /// <summary>
        /// Paired with NewPayment_id through the payment's SHIFTCORRECTION1 collection.
        /// </summary>
        [DataMember(Order=26)]
        public virtual PAYMENT PAYMENT1
        {
            get { return _pAYMENT1; }
            set
            {
                if (!ReferenceEquals(_pAYMENT1, value))
                {
                    var previousValue = _pAYMENT1;
                    _pAYMENT1 = value;
                    FixupPAYMENT1(previousValue);
                }
            }
        }
        private PAYMENT _pAYMENT1;
    
        /// <summary>
        /// Paired with OldPayment_id through the payment's SHIFTCORRECTION2 collection.
        /// </summary>
        [DataMember(Order=27)]
        public virtual PAYMENT PAYMENT2
        {
            get { return _pAYMENT2; }
            set
            {
                if (!ReferenceEquals(_pAYMENT2, value))
                {
                    var previousValue = _pAYMENT2;
                    _pAYMENT2 = value;
                    FixupPAYMENT2(previousValue);
                }
            }
        }
        private PAYMENT _pAYMENT2;
    
        /// <summary>
        /// Paired with ShiftCorrectionSet_id through the set's SHIFTCORRECTION collection.
        /// </summary>
        [DataMember(Order=28)]
        public virtual SHIFTCORRECTIONSET SHIFTCORRECTIONSET
        {
            get { return _sHIFTCORRECTIONSET; }
            set
            {
                if (!ReferenceEquals(_sHIFTCORRECTIONSET, value))
                {
                    var previousValue = _sHIFTCORRECTIONSET;
                    _sHIFTCORRECTIONSET = value;
                    FixupSHIFTCORRECTIONSET(previousValue);
                }
            }
        }
        private SHIFTCORRECTIONSET _sHIFTCORRECTIONSET;
    
        /// <summary>
        /// Paired with ShiftMoneyInvoice_id through the invoice's SHIFTCORRECTION1 collection.
        /// </summary>
        [DataMember(Order=29)]
        public virtual INVOICE INVOICE1
        {
            get { return _iNVOICE1; }
            set
            {
                if (!ReferenceEquals(_iNVOICE1, value))
                {
                    var previousValue = _iNVOICE1;
                    _iNVOICE1 = value;
                    FixupINVOICE1(previousValue);
                }
            }
        }
        private INVOICE _iNVOICE1;

        #endregion
        #region Association Fixup
        /// <summary>
        /// True only while a nullable key setter runs. The fixups read it to tell a navigation
        /// object dropped by that setter, whose key must keep the new value, from one a caller
        /// cleared, whose key is then set to null. A key setter called from within a fixup resets
        /// it to false in its finally block.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Brings both sides in line after INVOICE changes. Example: assigning an invoice with
        /// Invoice_id 12 removes this object from the previous invoice, adds it once to the new
        /// one's SHIFTCORRECTION, and calls the RegisterInvoice_id setter with 12. That setter
        /// finds INVOICE already at 12, keeps it, and marks the key filled.
        /// </summary>
        private void FixupINVOICE(INVOICE previousValue)
        {
             // Items can't be removed from a read-only collection, so it is first swapped for a
             // FixupCollection copy of the same items, which the previous invoice then owns.
             if (previousValue != null && previousValue.SHIFTCORRECTION.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTCORRECTION>();
                foreach (var item in previousValue.SHIFTCORRECTION) { collections.Add(item); }
                previousValue.SHIFTCORRECTION = collections;
            }
        
            // Contains guards the removal, so an object that was never listed is skipped.
            if (previousValue != null && previousValue.SHIFTCORRECTION.Contains(this))
            {
                previousValue.SHIFTCORRECTION.Remove(this);
            }
    
            if (INVOICE != null)
            {
                // Contains keeps this object from being listed twice when the new owner already
                // holds it.
                if (!INVOICE.SHIFTCORRECTION.Contains(this))
                {
                    INVOICE.SHIFTCORRECTION.Add(this);
                }
    
                // The key is written only when it differs. Writing through the property makes the
                // filled flag and the setter's checks run.
                if (RegisterInvoice_id != INVOICE.Invoice_id)
                {
                    RegisterInvoice_id = INVOICE.Invoice_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when a caller sets INVOICE to null outside a key setter. The key is
                // cleared as well, so it no longer names the dropped invoice.
                RegisterInvoice_id = null;
            }
        }

        /// <summary>
        /// Same steps as FixupINVOICE for PAYMENT, its SHIFTCORRECTION collection and
        /// CorrectionPayment_id.
        /// </summary>
        private void FixupPAYMENT(PAYMENT previousValue)
        {
             if (previousValue != null && previousValue.SHIFTCORRECTION.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTCORRECTION>();
                foreach (var item in previousValue.SHIFTCORRECTION) { collections.Add(item); }
                previousValue.SHIFTCORRECTION = collections;
            }
        
            if (previousValue != null && previousValue.SHIFTCORRECTION.Contains(this))
            {
                previousValue.SHIFTCORRECTION.Remove(this);
            }
    
            if (PAYMENT != null)
            {
                if (!PAYMENT.SHIFTCORRECTION.Contains(this))
                {
                    PAYMENT.SHIFTCORRECTION.Add(this);
                }
    
                if (CorrectionPayment_id != PAYMENT.Payment_id)
                {
                    CorrectionPayment_id = PAYMENT.Payment_id;
                }
            }
            else if (!_settingFK)
            {
                // The key is cleared only when PAYMENT was nulled directly. When
                // CorrectionPayment_id's own setter dropped the payment, the new id stays.
                CorrectionPayment_id = null;
            }
        }

        /// <summary>
        /// Same steps for PAYMENT1, using the payment's SHIFTCORRECTION1 collection and
        /// NewPayment_id.
        /// </summary>
        private void FixupPAYMENT1(PAYMENT previousValue)
        {
             if (previousValue != null && previousValue.SHIFTCORRECTION1.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTCORRECTION>();
                foreach (var item in previousValue.SHIFTCORRECTION1) { collections.Add(item); }
                previousValue.SHIFTCORRECTION1 = collections;
            }
        
            if (previousValue != null && previousValue.SHIFTCORRECTION1.Contains(this))
            {
                previousValue.SHIFTCORRECTION1.Remove(this);
            }
    
            if (PAYMENT1 != null)
            {
                if (!PAYMENT1.SHIFTCORRECTION1.Contains(this))
                {
                    PAYMENT1.SHIFTCORRECTION1.Add(this);
                }
    
                if (NewPayment_id != PAYMENT1.Payment_id)
                {
                    NewPayment_id = PAYMENT1.Payment_id;
                }
            }
            else if (!_settingFK)
            {
                NewPayment_id = null;
            }
        }

        /// <summary>
        /// Same steps for PAYMENT2, using the payment's SHIFTCORRECTION2 collection and
        /// OldPayment_id.
        /// </summary>
        private void FixupPAYMENT2(PAYMENT previousValue)
        {
             if (previousValue != null && previousValue.SHIFTCORRECTION2.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTCORRECTION>();
                foreach (var item in previousValue.SHIFTCORRECTION2) { collections.Add(item); }
                previousValue.SHIFTCORRECTION2 = collections;
            }
        
            if (previousValue != null && previousValue.SHIFTCORRECTION2.Contains(this))
            {
                previousValue.SHIFTCORRECTION2.Remove(this);
            }
    
            if (PAYMENT2 != null)
            {
                if (!PAYMENT2.SHIFTCORRECTION2.Contains(this))
                {
                    PAYMENT2.SHIFTCORRECTION2.Add(this);
                }
    
                if (OldPayment_id != PAYMENT2.Payment_id)
                {
                    OldPayment_id = PAYMENT2.Payment_id;
                }
            }
            else if (!_settingFK)
            {
                OldPayment_id = null;
            }
        }

        /// <summary>
        /// Same steps for the correction set, but with no branch for null. ShiftCorrectionSet_id is
        /// a non-nullable int, so clearing SHIFTCORRECTIONSET leaves the last id in place.
        /// </summary>
        private void FixupSHIFTCORRECTIONSET(SHIFTCORRECTIONSET previousValue)
        {
             if (previousValue != null && previousValue.SHIFTCORRECTION.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTCORRECTION>();
                foreach (var item in previousValue.SHIFTCORRECTION) { collections.Add(item); }
                previousValue.SHIFTCORRECTION = collections;
            }
        
            if (previousValue != null && previousValue.SHIFTCORRECTION.Contains(this))
            {
                previousValue.SHIFTCORRECTION.Remove(this);
            }
    
            if (SHIFTCORRECTIONSET != null)
            {
                if (!SHIFTCORRECTIONSET.SHIFTCORRECTION.Contains(this))
                {
                    SHIFTCORRECTIONSET.SHIFTCORRECTION.Add(this);
                }
    
                if (ShiftCorrectionSet_id != SHIFTCORRECTIONSET.ShiftCorrectionSet_id)
                {
                    ShiftCorrectionSet_id = SHIFTCORRECTIONSET.ShiftCorrectionSet_id;
                }
            }
        }

        /// <summary>
        /// Same steps for INVOICE1, using the invoice's SHIFTCORRECTION1 collection and
        /// ShiftMoneyInvoice_id.
        /// </summary>
        private void FixupINVOICE1(INVOICE previousValue)
        {
             if (previousValue != null && previousValue.SHIFTCORRECTION1.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTCORRECTION>();
                foreach (var item in previousValue.SHIFTCORRECTION1) { collections.Add(item); }
                previousValue.SHIFTCORRECTION1 = collections;
            }
        
            if (previousValue != null && previousValue.SHIFTCORRECTION1.Contains(this))
            {
                previousValue.SHIFTCORRECTION1.Remove(this);
            }
    
            if (INVOICE1 != null)
            {
                if (!INVOICE1.SHIFTCORRECTION1.Contains(this))
                {
                    INVOICE1.SHIFTCORRECTION1.Add(this);
                }
    
                if (ShiftMoneyInvoice_id != INVOICE1.Invoice_id)
                {
                    ShiftMoneyInvoice_id = INVOICE1.Invoice_id;
                }
            }
            else if (!_settingFK)
            {
                ShiftMoneyInvoice_id = null;
            }
        }

        #endregion
    }
}
