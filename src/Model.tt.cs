/*
 * Defines the entity that links one POS to one payment method, with an optional ledger account,
 * and keeps those links consistent in both directions. While ModelFillCompleted is false, each
 * scalar setter marks a matching _filled flag, which records which values were assigned during
 * loading. The id setters and the navigation setters call each other. Setting an id drops a
 * navigation object whose key no longer matches. Setting a navigation object runs a Fixup method
 * that moves this entity between the parents' POS_PAYMENTMETHOD collections and copies the
 * parent's key into the id. The private _settingFK flag, shared by the three id setters, stops the
 * ledger fixup from nulling an id while one of those setters runs.
 */
namespace GaldaRex.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Linq;
    using GaldaRex.Gpl;
    using System.Runtime.Serialization;
    
    [DataServiceEntity]
    [DataServiceKey("Pos_PaymentMethod_id")]
    [DataContract(IsReference=true)] 
    [Serializable()] 
    public class POS_PAYMENTMETHOD : IW10Entity
    {
        /// <summary>
        /// Both timestamps start as the local time at which the object is built; any later setter
        /// call, for example while loading, replaces them.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
    
        private System.DateTime _recordModified = System.DateTime.Now;
    
        /// <summary>
        /// Not stored: it reads and writes PaymentMethod_id through EnumHelper's byte conversion,
        /// so setting it runs the PaymentMethod_id setter, with its _filled marking and the
        /// dropping of a PAYMENTMETHOD whose key differs.
        /// </summary>
        [NotMapped]
        public PaymentMethodEnum PaymentMethodType_t
        {
    	    get 
    	    { 
                return EnumHelper.ByteToEnum<PaymentMethodEnum>(this.PaymentMethod_id);
            }
    	    set 
            { 
                this.PaymentMethod_id = EnumHelper.EnumToByte(value);
            }
    	}

        #region Model


        private int _pos_PaymentMethod_id;
        private bool _itemEnabled;        
        private int _paymentMethod_id;        
        private int _pos_id;        
        private Nullable<int> _ledgerAccount_id;
        /// <summary>
        /// True only while one of the three id setters runs; their finally blocks reset it even if
        /// the body throws.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// Gates every _filled flag below: while false, each setter marks its flag; once true,
        /// setters leave the flags as they are and never clear them. With Order 1 it is the first
        /// member read on deserialization, so its value is in place before the other setters run.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order=2)]
        public int Pos_PaymentMethod_id
        { 
        	get
        	{
        		return _pos_PaymentMethod_id;
        	}
        	set
        	{
        		_pos_PaymentMethod_id = value;
        		if (!this.ModelFillCompleted)
        			Pos_PaymentMethod_id_filled = true;
            }
        }
        /// <summary>
        /// Each _filled flag follows its property in the Order sequence, so on deserialization the
        /// stored flag is read after the property setter has marked it and replaces that mark.
        /// </summary>
        [DataMember(Order=3)]
        public bool Pos_PaymentMethod_id_filled { get; set; }
        [DataMember(Order=4)]
        public bool ItemEnabled
        { 
        	get
        	{
        		return _itemEnabled;
        	}
        	set
        	{
        		_itemEnabled = value;
        		if (!this.ModelFillCompleted)
        			ItemEnabled_filled = true;
            }
        }
        [DataMember(Order=5)]
        public bool ItemEnabled_filled { get; set; }
        [DataMember(Order=6)]
        [System.ComponentModel.DataAnnotations.Required()]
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
                    // Example: PaymentMethod_id is 3 and PAYMENTMETHOD has key 3; setting 5 finds
                    // the keys differ, sets PAYMENTMETHOD to null, whose fixup removes this entity
                    // from the old parent's collection, and then stores 5. Setting 3 again skips
                    // the body but the finally block still marks PaymentMethod_id_filled.
                    if (_paymentMethod_id != value)
                    {
                        if (this.PAYMENTMETHOD != null && this.PAYMENTMETHOD.PaymentMethod_id != value)
                        {
                            this.PAYMENTMETHOD = null;
                        }
                        _paymentMethod_id = value;
                    } 
                }
                finally
                {
                    _settingFK = false;
			        if (!this.ModelFillCompleted)
			            PaymentMethod_id_filled = true;
                }
			}
        }
        [DataMember(Order=7)]
        public bool PaymentMethod_id_filled { get; set; }
        [DataMember(Order=8)]
        [System.ComponentModel.DataAnnotations.Required()]
        public int Pos_id
        { 
        	get
        	{
        		return _pos_id;
        	}
	        set
	        {
	            try
                {
                    _settingFK = true;
                    if (_pos_id != value)
                    {
                        if (this.POS != null && this.POS.Pos_id != value)
                        {
                            this.POS = null;
                        }
                        _pos_id = value;
                    } 
                }
                finally
                {
                    _settingFK = false;
			        if (!this.ModelFillCompleted)
			            Pos_id_filled = true;
                }
			}
        }
        [DataMember(Order=9)]
        public bool Pos_id_filled { get; set; }
        [DataMember(Order=10)]
        public Nullable<int> LedgerAccount_id
        { 
        	get
        	{
        		return _ledgerAccount_id;
        	}
	        set
	        {
	            try
                {
                    _settingFK = true;
                    // Lifted comparison on int?: null and 0 differ while two nulls are equal, so
                    // setting null on an id that is already null skips the body.
                    if (_ledgerAccount_id != value)
                    {
                        // Clearing LEDGERACCOUNT here runs FixupLEDGERACCOUNT with _settingFK
                        // true, so its else branch does not write null over the id being set.
                        if (this.LEDGERACCOUNT != null && this.LEDGERACCOUNT.LedgerAccount_id != value)
                        {
                            this.LEDGERACCOUNT = null;
                        }
                        _ledgerAccount_id = value;
                    } 
                }
                finally
                {
                    _settingFK = false;
			        if (!this.ModelFillCompleted)
			            LedgerAccount_id_filled = true;
                }
			}
        }
        [DataMember(Order=11)]
        public bool LedgerAccount_id_filled { get; set; }
        [DataMember(Order=12)]
        public System.DateTime RecordCreated
        { 
        	get
        	{
        		return _recordCreated;
        	}
        	set
        	{
        		_recordCreated = value;
        		if (!this.ModelFillCompleted)
        			RecordCreated_filled = true;
            }
        }
        [DataMember(Order=13)]
        public bool RecordCreated_filled { get; set; }
        [DataMember(Order=14)]
        public System.DateTime RecordModified
        { 
        	get
        	{
        		return _recordModified;
        	}
        	set
        	{
        		_recordModified = value;
        		if (!this.ModelFillCompleted)
        			RecordModified_filled = true;
            }
        }
        [DataMember(Order=15)]
        public bool RecordModified_filled { get; set; }
        private Nullable<int> _userSession_id;
        [DataMember(Order=16)]
        public Nullable<int> UserSession_id
        { 
        	get
        	{
        		return _userSession_id;
        	}
        	set
        	{
        		_userSession_id = value;
        		if (!this.ModelFillCompleted)
        			UserSession_id_filled = true;
            }
        }
        [DataMember(Order=17)]
        public bool UserSession_id_filled { get; set; }
        /// <summary>
        /// Assigning the same instance does nothing; otherwise the old value is kept so the fixup
        /// can detach this entity from it.
        /// </summary>
        [DataMember(Order=18)]
        public virtual LEDGERACCOUNT LEDGERACCOUNT
        {
            get
            {
                return _lEDGERACCOUNT;
            }
            set
            {
                if (!ReferenceEquals(_lEDGERACCOUNT, value))
                {
                    var previousValue = _lEDGERACCOUNT;
                    _lEDGERACCOUNT = value;
                    FixupLEDGERACCOUNT(previousValue);
                }
            }
        }
        private LEDGERACCOUNT _lEDGERACCOUNT;
        [DataMember(Order=19)]
        public virtual PAYMENTMETHOD PAYMENTMETHOD
        {
            get
            {
                return _pAYMENTMETHOD;
            }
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
        private PAYMENTMETHOD _pAYMENTMETHOD;
        [DataMember(Order=20)]
        public virtual POS POS
        {
            get
            {
                return _pOS;
            }
            set
            {
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
        private POS _pOS;
    
        /// <summary>
        /// Runs after LEDGERACCOUNT changes. A read-only collection on the old parent is first
        /// replaced by a FixupCollection copy so Remove can run on it. This entity is then removed
        /// there, added to the new parent's collection if absent, and the new parent's key is
        /// copied into LedgerAccount_id. Example: with LedgerAccount_id 4 and a new parent whose
        /// key is 9, the id becomes 9, and the id setter keeps the navigation because the keys now
        /// match.
        /// </summary>
        private void FixupLEDGERACCOUNT(LEDGERACCOUNT previousValue)
        {
            if (previousValue != null && previousValue.POS_PAYMENTMETHOD.IsReadOnly)
            {
                var previousCollection = new FixupCollection<POS_PAYMENTMETHOD>();
                foreach (var item in previousValue.POS_PAYMENTMETHOD)
                {
                    previousCollection.Add(item);
                }
                previousValue.POS_PAYMENTMETHOD = previousCollection;
            }
            if (previousValue != null && previousValue.POS_PAYMENTMETHOD.Contains(this))
            {
                previousValue.POS_PAYMENTMETHOD.Remove(this);
            }
    
            if (LEDGERACCOUNT != null)
            {
                if (!LEDGERACCOUNT.POS_PAYMENTMETHOD.Contains(this))
                {
                    LEDGERACCOUNT.POS_PAYMENTMETHOD.Add(this);
                }
                if (LedgerAccount_id != LEDGERACCOUNT.LedgerAccount_id)
                {
                    LedgerAccount_id = LEDGERACCOUNT.LedgerAccount_id;
                }
            }
            else if (!_settingFK)
            {
                LedgerAccount_id = null;
            }
        }
    
        private void FixupPAYMENTMETHOD(PAYMENTMETHOD previousValue)
        {
            if (previousValue != null && previousValue.POS_PAYMENTMETHOD.IsReadOnly)
            {
                var previousCollection = new FixupCollection<POS_PAYMENTMETHOD>();
                foreach (var item in previousValue.POS_PAYMENTMETHOD)
                {
                    previousCollection.Add(item);
                }
                previousValue.POS_PAYMENTMETHOD = previousCollection;
            }
            if (previousValue != null && previousValue.POS_PAYMENTMETHOD.Contains(this))
            {
                previousValue.POS_PAYMENTMETHOD.Remove(this);
            }
    
            if (PAYMENTMETHOD != null)
            {
                if (!PAYMENTMETHOD.POS_PAYMENTMETHOD.Contains(this))
                {
                    PAYMENTMETHOD.POS_PAYMENTMETHOD.Add(this);
                }
                if (PaymentMethod_id != PAYMENTMETHOD.PaymentMethod_id)
                {
                    PaymentMethod_id = PAYMENTMETHOD.PaymentMethod_id;
                }
            }
        }
    
        /// <summary>
        /// Same steps for POS; copying POS.Pos_id runs the Pos_id setter, which marks Pos_id_filled
        /// while ModelFillCompleted is false.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && previousValue.POS_PAYMENTMETHOD.IsReadOnly)
            {
                var previousCollection = new FixupCollection<POS_PAYMENTMETHOD>();
                foreach (var item in previousValue.POS_PAYMENTMETHOD)
                {
                    previousCollection.Add(item);
                }
                previousValue.POS_PAYMENTMETHOD = previousCollection;
            }
            if (previousValue != null && previousValue.POS_PAYMENTMETHOD.Contains(this))
            {
                previousValue.POS_PAYMENTMETHOD.Remove(this);
            }
    
            if (POS != null)
            {
                if (!POS.POS_PAYMENTMETHOD.Contains(this))
                {
                    POS.POS_PAYMENTMETHOD.Add(this);
                }
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }
    
        #endregion
    }
}
