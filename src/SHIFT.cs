/*
 * Defines the shift entity, linked to one POS and one application user, with start and end times,
 * counted money, status and description. A shift also holds collections of invoices, orders, shift
 * money, correction sets and export dossier links. Unmapped helpers build a display line, total
 * the shift money, parse the counted money details and map Status to ShiftStatusEnum. Scalar
 * setters mark _filled flags while ModelFillCompleted is false. The POS and APPLICATIONUSER
 * references are fixed up in both directions. Each child collection is a lazily made
 * FixupCollection whose change event sets or clears each child's SHIFT reference.
 */
namespace GaldaRex.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    using GaldaRex.Gpl;
    using Resource = Resources.GaldaRexResource;
    using GaldaRex.Model.Extensions;

    [DataServiceEntity]
    [DataServiceKey("Shift_id")] 
    [DataContract(IsReference=true)] 
    [Serializable()] 
    public class SHIFT : IW10Entity
    {
        /// <summary>
        /// Text fields start empty, and their setters turn null into an empty string, so
        /// Description and CountedMoneyDetails never hold null.
        /// </summary>
        private string _description = "";
        /// <summary>
        /// DEFAULT_DATE stands for a date not yet set; Description_t treats an end equal to it as a
        /// shift still open.
        /// </summary>
        private System.DateTime _dateTimeStart = GaldaRexEntities.DEFAULT_DATE;
        private System.DateTime _dateTimeEnd = GaldaRexEntities.DEFAULT_DATE;
        private string _countedMoneyDetails = "";
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;

        /// <summary>
        /// Built from these parts in order: the id and start time; then either the resource To with
        /// the end, or the ShiftOpenEndDate text; the person's full name in brackets when
        /// APPLICATIONUSER.USER.PERSON is loaded; the status text; and the description in quotes.
        /// Example: shift 12, still open, no user loaded and an empty description gives the id,
        /// colon, start, the open-end text, then a comma and the status text, since the empty
        /// Description adds nothing. The start uses DateTime's default formatting, the end
        /// GetDateTimeString.
        /// </summary>
        public string Description_t
        {
            get
            {
                return $"{this.Shift_id}: {this.DateTimeStart} {(this.DateTimeEnd != GaldaRexEntities.DEFAULT_DATE ? Resource.Resource("To") + " " + this.DateTimeEnd.GetDateTimeString() : Resource.Resource("ShiftOpenEndDate"))}{(this.APPLICATIONUSER?.USER?.PERSON != null ? " (" + this.APPLICATIONUSER.USER.PERSON.FullName_t + ")" : String.Empty)}, {Resource.GetResource(this.Status_t)}{(String.IsNullOrEmpty(this.Description) ? this.Description : ", \"" + this.Description + "\"")}";
            }
        }

        /// <summary>
        /// Sums Value over SHIFTMONEY; the lazy getter creates an empty collection if none exists,
        /// and an empty collection sums to 0.
        /// </summary>
        [NotMapped()]
        public decimal TotalShiftMoney_t
        {
            get
            {
                return this.SHIFTMONEY.Sum(m => m.Value);
            }
        }

        [NotMapped()]
        public bool ItemSelected_t { get; set; }

        [NotMapped()]
        public CountedMoney CountedMoney_t
        {
            get
            {
                // The parsed object is cached until CountedMoneyDetails is set again, which clears
                // the cache. A null result leaves the cache empty, and the text is parsed again on
                // the next read.
                if (this.__countedMoneyDetails == null)
                {
                    this.__countedMoneyDetails = SerializationHelper.Deserialize<CountedMoney>(this.CountedMoneyDetails);
                }
                return this.__countedMoneyDetails;
            }
        }
        /// <summary>
        /// Cache for CountedMoney_t; only the CountedMoneyDetails setter clears it.
        /// </summary>
        private CountedMoney __countedMoneyDetails;

        /// <summary>
        /// Casts the stored byte to ShiftStatusEnum and back; setting it goes through Status, so
        /// Status_filled is marked during loading. A byte with no matching enum member comes back
        /// as that bare numeric value.
        /// </summary>
        [NotMapped()]
        public ShiftStatusEnum Status_t
        {
            get
            {
                return (ShiftStatusEnum)this.Status;
            }
            set
            {
                this.Status = (byte)value;
            }
        }

        #region Model


        private int _shift_id;
        private int _pos_id;
        private int _person_id;
        private decimal _countedMoney;        
        private byte _status;

        /// <summary>
        /// Gates every _filled flag below: while false, each setter marks its flag; once true,
        /// flags are left as they are. With Order 1 it is read first on deserialization, before the
        /// other setters run.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order=2)]
        public int Shift_id
        { 
        	get
        	{
        		return _shift_id;
        	}
        	set
        	{
        		_shift_id = value;
        		if (!this.ModelFillCompleted)
        			Shift_id_filled = true;
            }
        }
        [DataMember(Order=3)]
        public bool Shift_id_filled { get; set; }
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.Required()]
        public int Pos_id
        { 
        	get
        	{
        		return _pos_id;
        	}
        	// This setter and Person_id's mark their flag only when the value changes. Example: on
        	// a new shift _pos_id is 0, so setting Pos_id to 0 during loading leaves Pos_id_filled
        	// false. A POS whose key differs from the new value is dropped first, and FixupPOS
        	// then removes this shift from that POS's SHIFT collection.
        	set
        	{
        		if (_pos_id != value)
        		{
        			if (this.POS != null && this.POS.Pos_id != value)
        			{
        				this.POS = null;
           			}
        			_pos_id = value;
        			if (!this.ModelFillCompleted)
        				Pos_id_filled = true;
        		}
            }
        }
        [DataMember(Order=5)]
        public bool Pos_id_filled { get; set; }
        [DataMember(Order=6)]
        [System.ComponentModel.DataAnnotations.Required()]
        public int Person_id
        { 
        	get
        	{
        		return _person_id;
        	}
        	// Same pattern keyed on the user's Person_id: an APPLICATIONUSER with another
        	// Person_id is dropped before the new value is stored.
        	set
        	{
        		if (_person_id != value)
        		{
        			if (this.APPLICATIONUSER != null && this.APPLICATIONUSER.Person_id != value)
        			{
        				this.APPLICATIONUSER = null;
           			}
        			_person_id = value;
        			if (!this.ModelFillCompleted)
        				Person_id_filled = true;
        		}
            }
        }
        [DataMember(Order=7)]
        public bool Person_id_filled { get; set; }
        /// <summary>
        /// MaxLength(100) is an annotation only; the setter does not cut longer text.
        /// </summary>
        [DataMember(Order=8)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string Description
        { 
        	get
        	{
        		return _description;
        	}
		    set
		    {
		        if (value != null)
               	    _description = value;
	            else
	                _description = string.Empty;
			    if (!this.ModelFillCompleted)
			        Description_filled = true;
             }
        }
        [DataMember(Order=9)]
        public bool Description_filled { get; set; }
        [DataMember(Order=10)]
        public System.DateTime DateTimeStart
        { 
        	get
        	{
        		return _dateTimeStart;
        	}
        	set
        	{
        		_dateTimeStart = value;
        		if (!this.ModelFillCompleted)
        			DateTimeStart_filled = true;
            }
        }
        [DataMember(Order=11)]
        public bool DateTimeStart_filled { get; set; }
        [DataMember(Order=12)]
        public System.DateTime DateTimeEnd
        { 
        	get
        	{
        		return _dateTimeEnd;
        	}
        	set
        	{
        		_dateTimeEnd = value;
        		if (!this.ModelFillCompleted)
        			DateTimeEnd_filled = true;
            }
        }
        [DataMember(Order=13)]
        public bool DateTimeEnd_filled { get; set; }
        /// <summary>
        /// A single decimal kept apart from the CountedMoneyDetails text; neither setter updates
        /// the other.
        /// </summary>
        [DataMember(Order=14)]
        public decimal CountedMoney
        { 
        	get
        	{
        		return _countedMoney;
        	}
        	set
        	{
        		_countedMoney = value;
        		if (!this.ModelFillCompleted)
        			CountedMoney_filled = true;
            }
        }
        [DataMember(Order=15)]
        public bool CountedMoney_filled { get; set; }
        [DataMember(Order=16)]
        public string CountedMoneyDetails
        { 
        	get
        	{
        		return _countedMoneyDetails;
        	}
		    set
		    {
		        // Same null handling as Description. CountedMoney_t parses this text, so its cached
		        // object is cleared.
		        if (value != null)
               	    _countedMoneyDetails = value;
	            else
	                _countedMoneyDetails = string.Empty;
		        __countedMoneyDetails = null;
			    if (!this.ModelFillCompleted)
			        CountedMoneyDetails_filled = true;
             }
        }
        [DataMember(Order=17)]
        public bool CountedMoneyDetails_filled { get; set; }
        [DataMember(Order=18)]
        public byte Status
        { 
        	get
        	{
        		return _status;
        	}
        	set
        	{
        		_status = value;
        		if (!this.ModelFillCompleted)
        			Status_filled = true;
            }
        }
        [DataMember(Order=19)]
        public bool Status_filled { get; set; }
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
        		if (!this.ModelFillCompleted)
        			RecordCreated_filled = true;
            }
        }
        [DataMember(Order=21)]
        public bool RecordCreated_filled { get; set; }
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
        		if (!this.ModelFillCompleted)
        			RecordModified_filled = true;
            }
        }
        [DataMember(Order=23)]
        public bool RecordModified_filled { get; set; }
        private Nullable<int> _userSession_id;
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
        		if (!this.ModelFillCompleted)
        			UserSession_id_filled = true;
            }
        }
        [DataMember(Order=25)]
        public bool UserSession_id_filled { get; set; }
        /// <summary>
        /// Made on first read as a FixupCollection wired to FixupINVOICE, so adding an invoice sets
        /// its SHIFT to this shift. The setter moves the handler from the old collection to the new
        /// one. Only a FixupCollection is hooked: an ICollection of another type is stored without
        /// fixup. Assigning null makes the next read create a fresh empty collection.
        /// </summary>
        [DataMember(Order=26)]
        public virtual System.Collections.Generic.ICollection<INVOICE> INVOICE
        {
            get
            {
                if (this._iNVOICE == null)
                {
                    var newCollection = new FixupCollection<INVOICE>();
                    newCollection.CollectionChanged += FixupINVOICE;
                    this._iNVOICE = newCollection;
                }
                return this._iNVOICE;
            }
            set
            {
                // Unhooking the old FixupCollection stops its later changes from rewriting SHIFT
                // on items that no longer belong to this shift's list.
                if (!ReferenceEquals(this._iNVOICE, value))
                {
                    var previousValue = this._iNVOICE as FixupCollection<INVOICE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINVOICE;
                    }
                    this._iNVOICE = value;
                    var newValue = value as FixupCollection<INVOICE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINVOICE;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<INVOICE> _iNVOICE;
        /// <summary>
        /// ORDER, SHIFTMONEY, SHIFTCORRECTIONSET and EXPORTDOSSIER_SHIFT follow the same lazy
        /// pattern, each with its own handler.
        /// </summary>
        [DataMember(Order=27)]
        public virtual System.Collections.Generic.ICollection<ORDER> ORDER
        {
            get
            {
                if (this._oRDER == null)
                {
                    var newCollection = new FixupCollection<ORDER>();
                    newCollection.CollectionChanged += FixupORDER;
                    this._oRDER = newCollection;
                }
                return this._oRDER;
            }
            set
            {
                if (!ReferenceEquals(this._oRDER, value))
                {
                    var previousValue = this._oRDER as FixupCollection<ORDER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupORDER;
                    }
                    this._oRDER = value;
                    var newValue = value as FixupCollection<ORDER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupORDER;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<ORDER> _oRDER;
        /// <summary>
        /// Changing POS runs FixupPOS with the old value so both POS collections and Pos_id follow.
        /// </summary>
        [DataMember(Order=28)]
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
        [DataMember(Order=29)]
        public virtual System.Collections.Generic.ICollection<SHIFTMONEY> SHIFTMONEY
        {
            get
            {
                if (this._sHIFTMONEY == null)
                {
                    var newCollection = new FixupCollection<SHIFTMONEY>();
                    newCollection.CollectionChanged += FixupSHIFTMONEY;
                    this._sHIFTMONEY = newCollection;
                }
                return this._sHIFTMONEY;
            }
            set
            {
                if (!ReferenceEquals(this._sHIFTMONEY, value))
                {
                    var previousValue = this._sHIFTMONEY as FixupCollection<SHIFTMONEY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFTMONEY;
                    }
                    this._sHIFTMONEY = value;
                    var newValue = value as FixupCollection<SHIFTMONEY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFTMONEY;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<SHIFTMONEY> _sHIFTMONEY;
        [DataMember(Order=30)]
        public virtual System.Collections.Generic.ICollection<SHIFTCORRECTIONSET> SHIFTCORRECTIONSET
        {
            get
            {
                if (this._sHIFTCORRECTIONSET == null)
                {
                    var newCollection = new FixupCollection<SHIFTCORRECTIONSET>();
                    newCollection.CollectionChanged += FixupSHIFTCORRECTIONSET;
                    this._sHIFTCORRECTIONSET = newCollection;
                }
                return this._sHIFTCORRECTIONSET;
            }
            set
            {
                if (!ReferenceEquals(this._sHIFTCORRECTIONSET, value))
                {
                    var previousValue = this._sHIFTCORRECTIONSET as FixupCollection<SHIFTCORRECTIONSET>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFTCORRECTIONSET;
                    }
                    this._sHIFTCORRECTIONSET = value;
                    var newValue = value as FixupCollection<SHIFTCORRECTIONSET>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFTCORRECTIONSET;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<SHIFTCORRECTIONSET> _sHIFTCORRECTIONSET;
        [DataMember(Order=31)]
        public virtual System.Collections.Generic.ICollection<EXPORTDOSSIER_SHIFT> EXPORTDOSSIER_SHIFT
        {
            get
            {
                if (this._eXPORTDOSSIER_SHIFT == null)
                {
                    var newCollection = new FixupCollection<EXPORTDOSSIER_SHIFT>();
                    newCollection.CollectionChanged += FixupEXPORTDOSSIER_SHIFT;
                    this._eXPORTDOSSIER_SHIFT = newCollection;
                }
                return this._eXPORTDOSSIER_SHIFT;
            }
            set
            {
                if (!ReferenceEquals(this._eXPORTDOSSIER_SHIFT, value))
                {
                    var previousValue = this._eXPORTDOSSIER_SHIFT as FixupCollection<EXPORTDOSSIER_SHIFT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTDOSSIER_SHIFT;
                    }
                    this._eXPORTDOSSIER_SHIFT = value;
                    var newValue = value as FixupCollection<EXPORTDOSSIER_SHIFT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTDOSSIER_SHIFT;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<EXPORTDOSSIER_SHIFT> _eXPORTDOSSIER_SHIFT;
        [DataMember(Order=32)]
        public virtual APPLICATIONUSER APPLICATIONUSER
        {
            get
            {
                return _aPPLICATIONUSER;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
        }
        private APPLICATIONUSER _aPPLICATIONUSER;
    
        /// <summary>
        /// Each added invoice gets SHIFT set to this shift. Each removed one is detached only if it
        /// still points here, so an invoice already moved to another shift keeps its new owner. All
        /// five collection handlers follow this shape.
        /// </summary>
        private void FixupINVOICE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (INVOICE item in e.NewItems)
                {
                    item.SHIFT = this;
                }
            }
    
            // For a replace change both lists are set, so the new item is attached before the old
            // one is detached.
            if (e.OldItems != null)
            {
                foreach (INVOICE item in e.OldItems)
                {
                    if (ReferenceEquals(item.SHIFT, this))
                    {
                        item.SHIFT = null;
                    }
                }
            }
        }
    
        private void FixupORDER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ORDER item in e.NewItems)
                {
                    item.SHIFT = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ORDER item in e.OldItems)
                {
                    if (ReferenceEquals(item.SHIFT, this))
                    {
                        item.SHIFT = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// On the old POS, a read-only SHIFT collection is swapped for a FixupCollection copy so
        /// this shift can be removed. On the new POS, this shift is added if missing and its key is
        /// copied into Pos_id. There is no null branch, so setting POS to null keeps Pos_id.
        /// Example: Pos_id 2 and a new POS with key 7: the shift joins that POS's SHIFT collection
        /// and Pos_id becomes 7, marking Pos_id_filled during loading.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && previousValue.SHIFT.IsReadOnly)
            {
                var previousCollection = new FixupCollection<SHIFT>();
                foreach (var item in previousValue.SHIFT)
                {
                    previousCollection.Add(item);
                }
                previousValue.SHIFT = previousCollection;
            }
            if (previousValue != null && previousValue.SHIFT.Contains(this))
            {
                previousValue.SHIFT.Remove(this);
            }
    
            if (this.POS != null)
            {
                if (!this.POS.SHIFT.Contains(this))
                {
                    this.POS.SHIFT.Add(this);
                }
                if (Pos_id != this.POS.Pos_id)
                {
                    Pos_id = this.POS.Pos_id;
                }
            }
        }
    
        private void FixupSHIFTMONEY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SHIFTMONEY item in e.NewItems)
                {
                    item.SHIFT = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SHIFTMONEY item in e.OldItems)
                {
                    if (ReferenceEquals(item.SHIFT, this))
                    {
                        item.SHIFT = null;
                    }
                }
            }
        }
    
        private void FixupSHIFTCORRECTIONSET(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SHIFTCORRECTIONSET item in e.NewItems)
                {
                    item.SHIFT = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SHIFTCORRECTIONSET item in e.OldItems)
                {
                    if (ReferenceEquals(item.SHIFT, this))
                    {
                        item.SHIFT = null;
                    }
                }
            }
        }
    
        private void FixupEXPORTDOSSIER_SHIFT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTDOSSIER_SHIFT item in e.NewItems)
                {
                    item.SHIFT = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (EXPORTDOSSIER_SHIFT item in e.OldItems)
                {
                    if (ReferenceEquals(item.SHIFT, this))
                    {
                        item.SHIFT = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps for the user, matched through Person_id. The key is copied only when
        /// Person_id differs, so a new user with the same Person_id leaves Person_id and
        /// Person_id_filled untouched.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.SHIFT.IsReadOnly)
            {
                var previousCollection = new FixupCollection<SHIFT>();
                foreach (var item in previousValue.SHIFT)
                {
                    previousCollection.Add(item);
                }
                previousValue.SHIFT = previousCollection;
            }
            if (previousValue != null && previousValue.SHIFT.Contains(this))
            {
                previousValue.SHIFT.Remove(this);
            }
    
            if (this.APPLICATIONUSER != null)
            {
                if (!this.APPLICATIONUSER.SHIFT.Contains(this))
                {
                    this.APPLICATIONUSER.SHIFT.Add(this);
                }
                if (Person_id != this.APPLICATIONUSER.Person_id)
                {
                    Person_id = this.APPLICATIONUSER.Person_id;
                }
            }
        }

        #endregion
    }
}
