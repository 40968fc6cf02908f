/*
 * Holds one entity's scalar columns, its child collections and two parent references,
 * LEDGERACCOUNT and ACCO, and keeps the links in step in both directions in memory. While
 * ModelFillCompleted is false, each scalar setter also sets a matching _filled flag, so the flags
 * show which values were assigned before that switch was turned on. A parent reference and its id
 * property update each other. Setting the reference adds this object to the parent's OBJECT
 * collection and copies the parent's id. Setting an id that no longer matches the reference drops
 * the reference. Each child collection runs a handler that points added items back at this object
 * and unhooks removed ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
 
namespace GaldaRex.Model
{
	/// <summary>
	/// IsReference=true makes the data contract serializer keep object identity, so the
	/// parent/child cycles built by the fixup code serialize as references instead of being
	/// repeated without end.
	/// </summary>
	[Serializable, DataContract(IsReference=true)]

	[System.Data.Services.Common.DataServiceEntity]
	[System.Data.Services.Common.DataServiceKey("Object_id")]
	public class OBJECT : IW10Entity, IDisplayOrder, IPlannable
	{
		/// <summary>
		/// Is true only while the Acco_id or LedgerAccount_id setter is running. FixupLEDGERACCOUNT
		/// reads it to tell a reference cleared by the id setter apart from one cleared directly.
		/// Only a direct clear nulls LedgerAccount_id.
		/// </summary>
		private bool _settingFK;

		#region Primitive Properties
	
		/// <summary>
		/// Switches off the _filled bookkeeping. Once it is true, setters still store their values
		/// but no longer set any _filled flag. With Order=1 it comes ahead of the other members in
		/// the serialized data.
		/// </summary>
		[DataMember(Order=1)]
			public bool ModelFillCompleted
			{ get; set ; }
	
		[DataMember(Order=2)]
		public int Object_id
		{
			get { return _object_id; }
			set
			{
				_object_id = value;
                // This guard pattern repeats in every tracked setter. The flag is set even when
                // the assigned value equals the current one, and nothing in this class sets it
                // back to false.
                if (!ModelFillCompleted)
                {
                    Object_id_filled = true;
                }
			}
		}
		private int _object_id;
	
		[DataMember(Order=3)]
			public bool Object_id_filled
			{ get; set ; }
	
		[DataMember(Order=4), MaxLength(50)]
		public string Description
		{
            get { return _description; }
			set
			{
                // A null assignment is stored as an empty string. Together with the ""
                // initializer, this means Description never returns null. MaxLength(50) is only an
                // annotation, and this setter does not cut longer text.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    Description_filled = true;
                }
			}
		}
		private string _description = "";
	
		[DataMember(Order=5)]
		public bool Description_filled
		{ get; set; }
	
		[DataMember(Order=6), Required]
		public int Acco_id
		{
			get { return _acco_id; }
			set
			{
				// The try/finally makes sure _settingFK is cleared again and the _filled flag is
				// recorded, even if clearing ACCO throws.
				try
				{
					_settingFK = true;
					// Assigning the current id changes nothing, so ACCO is kept.
					if(_acco_id != value)
					{
						// A loaded ACCO whose id differs from the new value is dropped, which runs
						// FixupACCO and removes this object from that ACCO's collection. Example:
						// ACCO has Acco_id 3 and Acco_id is set to 7, so ACCO becomes null and
						// _acco_id becomes 7.
						if (this.ACCO != null && this.ACCO.Acco_id != value)
						{
                            this.ACCO = null;
						}
						_acco_id = value;
					}
				}
				finally
				{
					_settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Acco_id_filled = true;
                    }
				}
			}
		}
		private int _acco_id;
	
		[DataMember(Order=7)]
		public bool Acco_id_filled
		{ get; set; }
	
		[DataMember(Order=8)]
		public bool Elementary
		{
			get { return _elementary; }
			set
			{
				_elementary = value;
                if (!ModelFillCompleted)
                {
                    Elementary_filled = true;
                }
			}
		}
		private bool _elementary;
	
		[DataMember(Order=9)]
		public bool Elementary_filled
		{ get; set; }
	
		[DataMember(Order=10)]
		public int? LedgerAccount_id
		{
			get { return _ledgerAccount_id; }
			set
			{
				try
				{
					// The flag stops FixupLEDGERACCOUNT from resetting the id to null when the
					// next lines clear LEDGERACCOUNT. That reset would call this setter again and
					// undo the assignment in progress.
					_settingFK = true;
					if(_ledgerAccount_id != value)
					{
						// Both sides are int?, so a null value counts as a mismatch with any
						// loaded account. Setting LedgerAccount_id to null therefore drops a
						// loaded LEDGERACCOUNT.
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
                    if (!ModelFillCompleted)
                    {
                        LedgerAccount_id_filled = true;
                    }
				}
			}
		}
		private int? _ledgerAccount_id;
	
		[DataMember(Order=11)]
		public bool LedgerAccount_id_filled
		{ get; set; }
	
		[DataMember(Order=12)]
		public bool ItemEnabled
		{
			get { return _itemEnabled; }
			set
			{
				_itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
			}
		}
		private bool _itemEnabled;
	
		[DataMember(Order=13)]
		public bool ItemEnabled_filled
		{ get; set; }
	
		[DataMember(Order=14)]
		public bool ItemDeleted
		{
			get { return _itemDeleted; }
			set
			{
				_itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
			}
		}
		private bool _itemDeleted;
	
		[DataMember(Order=15)]
		public bool ItemDeleted_filled
		{ get; set; }
	
		[DataMember(Order=16)]
		public int DisplayOrder
		{
			// DisplayOrder and DisplayOrderComputed are stored separately. No code here derives
			// one from the other.
			get { return _displayOrder; }
			set
			{
				_displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
			}
		}
		private int _displayOrder;
	
		[DataMember(Order=17)]
		public bool DisplayOrder_filled
		{ get; set; }
	
		[DataMember(Order=18)]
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
		private int _displayOrderComputed;
	
		[DataMember(Order=19)]
		public bool DisplayOrderComputed_filled
		{ get; set; }
	
		[DataMember(Order=20)]
		public DateTime RecordCreated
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
		/// Both timestamps start as the local time at which the instance was constructed. A later
		/// assignment, such as loading stored values, replaces them and marks the _filled flag.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;
	
		[DataMember(Order=21)]
		public bool RecordCreated_filled
		{ get; set; }
	
		[DataMember(Order=22)]
		public DateTime RecordModified
		{
			get { return _recordModified; }
			set
			{
				_recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
			}
		}
		private DateTime _recordModified = DateTime.Now;
	
		[DataMember(Order=23)]
		public bool RecordModified_filled
		{ get; set; }
	
		[DataMember(Order=24)]
		public int? UserSession_id
		{
			get { return _userSession_id; }
			set
			{
				_userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
			}
		}
		private int? _userSession_id;
	
		[DataMember(Order=25)]
		public bool UserSession_id_filled
		{ get; set; }
	
		[DataMember(Order=26)]
		public bool Rentable
		{
			get { return _rentable; }
			set
			{
				_rentable = value;
                if (!ModelFillCompleted)
                {
                    Rentable_filled = true;
                }
			}
		}
		private bool _rentable;
	
		[DataMember(Order=27)]
		public bool Rentable_filled
		{ get; set; }

		#endregion
	
		#region Navigation Properties
	
		[DataMember(Order=28)]
		public virtual ICollection<OBJECT_ACTIVITY> OBJECT_ACTIVITY
		{
			// The collection is created on the first read, with the fixup handler already
			// attached. The getter therefore never returns null, and items added through it get
			// their back-reference set.
			get
			{

				if (_oBJECT_ACTIVITY == null)
				{
					var newCollection = new FixupCollection<OBJECT_ACTIVITY>();
					newCollection.CollectionChanged += FixupOBJECT_ACTIVITY;
					_oBJECT_ACTIVITY = newCollection;
				}
				return _oBJECT_ACTIVITY;
			}
            set
            {
                // When a collection is replaced, the handler moves from the old FixupCollection to
                // the new one. Items already inside either collection are not re-pointed or
                // unhooked.
                if (!ReferenceEquals(_oBJECT_ACTIVITY, value))
                {
					var previousValue = _oBJECT_ACTIVITY as FixupCollection<OBJECT_ACTIVITY>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupOBJECT_ACTIVITY;
					}
                    _oBJECT_ACTIVITY = value;
					// A value that is not a FixupCollection gets no handler. Adding to it later
					// leaves the item's OBJECT property unchanged.
					var newValue = value as FixupCollection<OBJECT_ACTIVITY>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupOBJECT_ACTIVITY;
					}
                }
            }
		}
		private ICollection<OBJECT_ACTIVITY> _oBJECT_ACTIVITY;
	
		[DataMember(Order=29)]
		public virtual ICollection<OBJECTCOMPOSITION> OBJECTCOMPOSITION
		{
			// Same pattern as OBJECT_ACTIVITY. This collection pairs with OBJECTCOMPOSITION.OBJECT
			// and CompositeObject_id.
			get
			{

				if (_oBJECTCOMPOSITION == null)
				{
					var newCollection = new FixupCollection<OBJECTCOMPOSITION>();
					newCollection.CollectionChanged += FixupOBJECTCOMPOSITION;
					_oBJECTCOMPOSITION = newCollection;
				}
				return _oBJECTCOMPOSITION;
			}
            set
            {
                if (!ReferenceEquals(_oBJECTCOMPOSITION, value))
                {
					var previousValue = _oBJECTCOMPOSITION as FixupCollection<OBJECTCOMPOSITION>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupOBJECTCOMPOSITION;
					}
                    _oBJECTCOMPOSITION = value;
					var newValue = value as FixupCollection<OBJECTCOMPOSITION>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupOBJECTCOMPOSITION;
					}
                }
            }
		}
		private ICollection<OBJECTCOMPOSITION> _oBJECTCOMPOSITION;
	
		[DataMember(Order=30)]
		public virtual ICollection<OBJECTCOMPOSITION> OBJECTCOMPOSITION1
		{
			// This second composition collection pairs with OBJECTCOMPOSITION.OBJECT1 and
			// ElementaryObject_id, so the handler sets OBJECT1 rather than OBJECT.
			get
			{

				if (_oBJECTCOMPOSITION1 == null)
				{
					var newCollection = new FixupCollection<OBJECTCOMPOSITION>();
					newCollection.CollectionChanged += FixupOBJECTCOMPOSITION1;
					_oBJECTCOMPOSITION1 = newCollection;
				}
				return _oBJECTCOMPOSITION1;
			}
            set
            {
                if (!ReferenceEquals(_oBJECTCOMPOSITION1, value))
                {
					var previousValue = _oBJECTCOMPOSITION1 as FixupCollection<OBJECTCOMPOSITION>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupOBJECTCOMPOSITION1;
					}
                    _oBJECTCOMPOSITION1 = value;
					var newValue = value as FixupCollection<OBJECTCOMPOSITION>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupOBJECTCOMPOSITION1;
					}
                }
            }
		}
		private ICollection<OBJECTCOMPOSITION> _oBJECTCOMPOSITION1;
	
		[DataMember(Order=31)]
		public virtual LEDGERACCOUNT LEDGERACCOUNT
		{
			get { return _lEDGERACCOUNT; }
			set
			{
				// The fixup runs only when a different instance is assigned. Re-assigning the same
				// account does nothing.
				if (!ReferenceEquals(_lEDGERACCOUNT, value))
				{
					var previousValue = _lEDGERACCOUNT;
					_lEDGERACCOUNT = value;
					FixupLEDGERACCOUNT(previousValue);
				}
			}
		}
		private LEDGERACCOUNT _lEDGERACCOUNT;
	
		[DataMember(Order=32)]
		public virtual ICollection<OBJECT_OPENINGPERIOD> OBJECT_OPENINGPERIOD
		{
			// Same lazy-create and handler-swap pattern as the other child collections.
			get
			{

				if (_oBJECT_OPENINGPERIOD == null)
				{
					var newCollection = new FixupCollection<OBJECT_OPENINGPERIOD>();
					newCollection.CollectionChanged += FixupOBJECT_OPENINGPERIOD;
					_oBJECT_OPENINGPERIOD = newCollection;
				}
				return _oBJECT_OPENINGPERIOD;
			}
            set
            {
                if (!ReferenceEquals(_oBJECT_OPENINGPERIOD, value))
                {
					var previousValue = _oBJECT_OPENINGPERIOD as FixupCollection<OBJECT_OPENINGPERIOD>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupOBJECT_OPENINGPERIOD;
					}
                    _oBJECT_OPENINGPERIOD = value;
					var newValue = value as FixupCollection<OBJECT_OPENINGPERIOD>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupOBJECT_OPENINGPERIOD;
					}
                }
            }
		}
		private ICollection<OBJECT_OPENINGPERIOD> _oBJECT_OPENINGPERIOD;
	
		[DataMember(Order=33)]
		public virtual ICollection<OBJECTSCHEDULE> OBJECTSCHEDULE
		{
			get
			{

				if (_oBJECTSCHEDULE == null)
				{
					var newCollection = new FixupCollection<OBJECTSCHEDULE>();
					newCollection.CollectionChanged += FixupOBJECTSCHEDULE;
					_oBJECTSCHEDULE = newCollection;
				}
				return _oBJECTSCHEDULE;
			}
            set
            {
                if (!ReferenceEquals(_oBJECTSCHEDULE, value))
                {
					var previousValue = _oBJECTSCHEDULE as FixupCollection<OBJECTSCHEDULE>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupOBJECTSCHEDULE;
					}
                    _oBJECTSCHEDULE = value;
					var newValue = value as FixupCollection<OBJECTSCHEDULE>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupOBJECTSCHEDULE;
					}
                }
            }
		}
		private ICollection<OBJECTSCHEDULE> _oBJECTSCHEDULE;
	
		[DataMember(Order=34)]
		public virtual ICollection<OBJECTSCHEDULEITEM> OBJECTSCHEDULEITEM
		{
			get
			{

				if (_oBJECTSCHEDULEITEM == null)
				{
					var newCollection = new FixupCollection<OBJECTSCHEDULEITEM>();
					newCollection.CollectionChanged += FixupOBJECTSCHEDULEITEM;
					_oBJECTSCHEDULEITEM = newCollection;
				}
				return _oBJECTSCHEDULEITEM;
			}
            set
            {
                if (!ReferenceEquals(_oBJECTSCHEDULEITEM, value))
                {
					var previousValue = _oBJECTSCHEDULEITEM as FixupCollection<OBJECTSCHEDULEITEM>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupOBJECTSCHEDULEITEM;
					}
                    _oBJECTSCHEDULEITEM = value;
					var newValue = value as FixupCollection<OBJECTSCHEDULEITEM>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupOBJECTSCHEDULEITEM;
					}
                }
            }
		}
		private ICollection<OBJECTSCHEDULEITEM> _oBJECTSCHEDULEITEM;
	
		[DataMember(Order=35)]
		public virtual ACCO ACCO
		{
			get { return _aCCO; }
			set
			{
				// Same as LEDGERACCOUNT: the previous value is kept so FixupACCO can remove this
				// object from it.
				if (!ReferenceEquals(_aCCO, value))
				{
					var previousValue = _aCCO;
					_aCCO = value;
					FixupACCO(previousValue);
				}
			}
		}
		private ACCO _aCCO;

		#endregion

		#region Association Fixup
	
		private void FixupOBJECT_ACTIVITY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Added items are pointed at this object. For OBJECTCOMPOSITION, that setter calls
			// back into this collection but skips the add if the collection already holds the
			// item, which stops the recursion.
			if (e.NewItems != null)
			{
				foreach (OBJECT_ACTIVITY item in e.NewItems)
				{
					item.OBJECT = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (OBJECT_ACTIVITY item in e.OldItems)
				{                    
					// A removed item is cleared only if it still points here. An item that was
					// already moved to another OBJECT keeps its new parent.
					if (ReferenceEquals(item.OBJECT, this))
					{
						item.OBJECT = null;
					}
				}
			}
		}
	
		private void FixupOBJECTCOMPOSITION(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (OBJECTCOMPOSITION item in e.NewItems)
				{
					item.OBJECT = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (OBJECTCOMPOSITION item in e.OldItems)
				{                    
					if (ReferenceEquals(item.OBJECT, this))
					{
						item.OBJECT = null;
					}
				}
			}
		}
	
		/// <summary>
		/// Mirrors FixupOBJECTCOMPOSITION, but maintains OBJECT1, the reference behind
		/// ElementaryObject_id.
		/// </summary>
		private void FixupOBJECTCOMPOSITION1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (OBJECTCOMPOSITION item in e.NewItems)
				{
					item.OBJECT1 = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (OBJECTCOMPOSITION item in e.OldItems)
				{                    
					if (ReferenceEquals(item.OBJECT1, this))
					{
						item.OBJECT1 = null;
					}
				}
			}
		}
	
		/// <summary>
		/// Runs after _lEDGERACCOUNT has changed. It removes this object from the old account's
		/// collection, adds it to the new one, and then aligns LedgerAccount_id.
		/// </summary>
		private void FixupLEDGERACCOUNT(LEDGERACCOUNT previousValue)
		{
			if (previousValue != null)
			{
                // A read-only collection cannot take Remove. It is replaced with a writable
                // FixupCollection copy holding the same items before this object is removed.
                if (previousValue.OBJECT.IsReadOnly)
                {
                    var oldCollection = new FixupCollection<OBJECT>();
                    foreach(var item in previousValue.OBJECT)
                    {
                        oldCollection.Add(item);
                    }
                    previousValue.OBJECT = oldCollection;
                }

				if (previousValue.OBJECT.Contains(this))
				{
					previousValue.OBJECT.Remove(this);
				}
			}
			if (LEDGERACCOUNT != null)
			{
				// The Contains check keeps this object from being added twice, including when this
				// call started from that collection's own add handler.
				if (!LEDGERACCOUNT.OBJECT.Contains(this))
				{
					LEDGERACCOUNT.OBJECT.Add(this);
				}
                // The id setter finds that LEDGERACCOUNT already has the matching id, so it keeps
                // the reference. Example: assigning an account with id 12 sets LedgerAccount_id to
                // 12.
                if (LedgerAccount_id != LEDGERACCOUNT.LedgerAccount_id)
                {
                    LedgerAccount_id = LEDGERACCOUNT.LedgerAccount_id;
                }
			}
            else if (!_settingFK)
            {
                // Reached when the account was cleared directly. When the id setter cleared it,
                // _settingFK is true and the new id it is storing is left alone.
                LedgerAccount_id = null;
            }		}
	
		private void FixupOBJECT_OPENINGPERIOD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (OBJECT_OPENINGPERIOD item in e.NewItems)
				{
					item.OBJECT = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (OBJECT_OPENINGPERIOD item in e.OldItems)
				{                    
					if (ReferenceEquals(item.OBJECT, this))
					{
						item.OBJECT = null;
					}
				}
			}
		}
	
		private void FixupOBJECTSCHEDULE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (OBJECTSCHEDULE item in e.NewItems)
				{
					item.OBJECT = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (OBJECTSCHEDULE item in e.OldItems)
				{                    
					if (ReferenceEquals(item.OBJECT, this))
					{
						item.OBJECT = null;
					}
				}
			}
		}
	
		private void FixupOBJECTSCHEDULEITEM(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (OBJECTSCHEDULEITEM item in e.NewItems)
				{
					item.OBJECT = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (OBJECTSCHEDULEITEM item in e.OldItems)
				{                    
					if (ReferenceEquals(item.OBJECT, this))
					{
						item.OBJECT = null;
					}
				}
			}
		}
	
		/// <summary>
		/// Same steps as FixupLEDGERACCOUNT, applied to ACCO and Acco_id.
		/// </summary>
		private void FixupACCO(ACCO previousValue)
		{
			if (previousValue != null)
			{
                if (previousValue.OBJECT.IsReadOnly)
                {
                    var oldCollection = new FixupCollection<OBJECT>();
                    foreach(var item in previousValue.OBJECT)
                    {
                        oldCollection.Add(item);
                    }
                    previousValue.OBJECT = oldCollection;
                }

				if (previousValue.OBJECT.Contains(this))
				{
					previousValue.OBJECT.Remove(this);
				}
			}
			// Clearing ACCO leaves Acco_id unchanged, because there is no null branch here and
			// Acco_id is a non-nullable int.
			if (ACCO != null)
			{
				if (!ACCO.OBJECT.Contains(this))
				{
					ACCO.OBJECT.Add(this);
				}
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
			}		}

        #endregion

        /// <summary>
        /// Selection state for this instance only. It is not a DataMember, so the data contract
        /// serializer does not carry it.
        /// </summary>
        [NotMapped]
        private bool _itemSelected;

        [NotMapped] public bool ItemSelected_t { get { return _itemSelected; } set { _itemSelected = value; } }

        #region Foreign Keys

        /// <summary>
        /// Exposes Object_id under this name. It has no setter and no _filled flag.
        /// </summary>
        public int PlannableId
        {
            get { return Object_id; }
        }

        #endregion


    }
}
