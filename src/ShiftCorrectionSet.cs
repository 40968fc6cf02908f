/*
 * Represents a shift correction header that belongs to a shift and to an application user by
 * Person_id, optionally to an invoice, and owns a collection of SHIFTCORRECTION lines. While
 * ModelFillCompleted is false, each scalar setter also raises its matching _filled flag, recording
 * which properties were assigned. The foreign-key setters and navigation properties keep each
 * other in step through the Fixup methods, and the shared _settingFK flag stops the invoice fixup
 * from nulling Invoice_id while an id is being set. Details turns the correction type, the three
 * unmapped register values and the lines into display text.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
	/// <summary>
	/// Table containing the header for shift corrections
	/// </summary>
	[Serializable]
	[DataServiceKey("ShiftCorrectionSet_id")]
	[DataServiceEntity]
	[DataContract(IsReference = true)]
	public class SHIFTCORRECTIONSET : IW10Entity
	{
		/// <summary>
		/// Defaults: TimeStamp starts at GaldaRexEntities.DEFAULT_DATE, Remark at an empty string,
		/// and both record timestamps at the local time of construction.
		/// </summary>
		private DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
		private string _remark = "";
		private DateTime _recordCreated = DateTime.Now;
		private DateTime _recordModified = DateTime.Now;
	    /// <summary>Description for RegisterCorrection</summary>
	    [NotMapped, DataMember]
	    public int RegisterCorrectionQuantity { get; set; }
	    /// <summary>Description for RegisterCorrection</summary>
	    [NotMapped, DataMember]
	    public string RegisterCorrectionDescription { get; set; }
	    /// <summary>Description for RegisterCorrection</summary>
	    [NotMapped, DataMember]
	    public decimal RegisterCorrectionTariff { get; set; }

	    /// <summary>
	    /// Details casts CorrectionType to CorrectionTypeEnum; Undefined or any value without a
	    /// case throws ArgumentOutOfRangeException, so read it only once CorrectionType holds a
	    /// known type.
	    /// </summary>
	    public string Details
	    {
	        get
	        {
	            switch ((CorrectionTypeEnum)CorrectionType)
	            {
	                case CorrectionTypeEnum.RegisterCorrection:
	                    // Example: quantity 3, description 'Locker', tariff 2.50 gives 3x 'Locker'
	                    // (2.50) = 7.50, with both amounts in the current culture's currency
	                    // format.
	                    return $"{RegisterCorrectionQuantity}x '{RegisterCorrectionDescription}' ({RegisterCorrectionTariff:C}) = {(RegisterCorrectionQuantity*RegisterCorrectionTariff):C}";
                    case CorrectionTypeEnum.PaymentCorrection:
	                    // Lines with an old payment id and lines with a new payment id are counted
	                    // separately and put in by plain replacement of {0} and {1}; with no lines
	                    // the getter creates an empty collection, so both counts are 0.
	                    return GaldaRexResource.Resource("PaymentMethodCorrectionDetails").Replace("{0}", SHIFTCORRECTION.Count(c => c.OldPayment_id.HasValue).ToString()).Replace("{1}", SHIFTCORRECTION.Count(c => c.NewPayment_id.HasValue).ToString());
                    case CorrectionTypeEnum.ShiftMoneyCorrection:
	                    // Uses the count of all correction lines, whatever their payment ids.
	                    return GaldaRexResource.Resource("ShiftMoneyCorrectionDetails").Replace("{0}", SHIFTCORRECTION.Count.ToString());
                    case CorrectionTypeEnum.Undefined:
                    default:
                        throw new ArgumentOutOfRangeException();
	            }
	        }
	    }

		/// <summary>
		/// With Order 1 this is deserialized before the other members; while it is false each
		/// setter below marks its _filled flag, and once true later assignments leave the flags
		/// untouched.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }

		[DataMember(Order = 2)]
		public int ShiftCorrectionSet_id
		{
			get { return _shiftCorrectionSet_id; }
			set 
			{
				_shiftCorrectionSet_id = value;
				// The flag is only ever set to true here, even when the same value is assigned
				// again; nothing in this class clears it.
				if(!ModelFillCompleted)
					ShiftCorrectionSet_id_filled = true;
			}
		}
		private int _shiftCorrectionSet_id;
        [DataMember(Order = 3)]
        public bool ShiftCorrectionSet_id_filled { get; set; }

		/// <summary>
		/// Doubles as financial import save timestamp
		/// </summary>
        [DataMember(Order = 4)]
		public System.DateTime TimeStamp
		{
			get { return _timeStamp; }
			set 
			{
				_timeStamp = value;
				if(!ModelFillCompleted)
					TimeStamp_filled = true;
			}
		}
        [DataMember(Order = 5)]
        public bool TimeStamp_filled { get; set; }

		/// <summary>
		/// The correctiontype indicates the sub family
		/// </summary>
        [DataMember(Order = 6)]
		public int CorrectionType
		{
			get { return _correctionType; }
			set 
			{
				_correctionType = value;
				if(!ModelFillCompleted)
					CorrectionType_filled = true;
			}
		}
		private int _correctionType;
        [DataMember(Order = 7)]
        public bool CorrectionType_filled { get; set; }

		[DataMember(Order = 8)]
		[MaxLength(1024)]
		public string Remark
		{
			get { return _remark; }
			set 
			{
				// A null value is stored as an empty string, so Remark never returns null;
				// MaxLength is not checked in this setter.
				if (value != null)
					_remark = value;
				else
					_remark = string.Empty;
				if(!ModelFillCompleted)
					Remark_filled = true;
			}
		}
        [DataMember(Order = 9)]
        public bool Remark_filled { get; set; }

		[DataMember(Order = 10)]
		[Required]
		public int Shift_id
		{
			get { return _shift_id; }
			set
			{
				// If the id changes and the loaded SHIFT has another id, the navigation is dropped
				// so the new id wins; FixupSHIFT then removes this set from the old shift's
				// collection but leaves Shift_id alone.
				try
				{
					_settingFK = true;
					if(_shift_id != value)
					{
						if(SHIFT != null && SHIFT.Shift_id != value)
						{
							SHIFT = null;
						}
						_shift_id = value;
					}
				}
				finally
				{
					// The finally block resets _settingFK even if a fixup throws, and marks the
					// filled flag even when the value did not change.
					_settingFK = false;
					if(!ModelFillCompleted)
						Shift_id_filled = true;
				}
			}
		}
		private int _shift_id;
        [DataMember(Order = 11)]
        public bool Shift_id_filled { get; set; }

		[DataMember(Order = 12)]
		[Required]
		public int Person_id
		{
			get { return _person_id; }
			set
			{
				try
				{
					_settingFK = true;
					if(_person_id != value)
					{
						// Same pattern as Shift_id: a loaded APPLICATIONUSER with another
						// Person_id is detached before the new id is stored.
						if(APPLICATIONUSER != null && APPLICATIONUSER.Person_id != value)
						{
							APPLICATIONUSER = null;
						}
						_person_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if(!ModelFillCompleted)
						Person_id_filled = true;
				}
			}
		}
		private int _person_id;
        [DataMember(Order = 13)]
        public bool Person_id_filled { get; set; }

		[DataMember(Order = 14)]
		public Nullable<int> Invoice_id
		{
			get { return _invoice_id; }
			set
			{
				try
				{
					_settingFK = true;
					// _settingFK matters here: clearing INVOICE runs FixupINVOICE, whose null
					// branch would otherwise set Invoice_id to null. Example: with invoice 5
					// loaded and Invoice_id 5, assigning 7 detaches invoice 5, skips that branch,
					// then stores 7; assigning null works the same, since 5 differs from null.
					if(_invoice_id != value)
					{
						if(INVOICE != null && INVOICE.Invoice_id != value)
						{
							INVOICE = null;
						}
						_invoice_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if(!ModelFillCompleted)
						Invoice_id_filled = true;
				}
			}
		}
		private Nullable<int> _invoice_id;
        [DataMember(Order = 15)]
        public bool Invoice_id_filled { get; set; }

		/// <summary>
		/// Timestamp (in UTC) that indicates when a new record has created in the table.
		/// </summary>
        [DataMember(Order = 16)]
		public System.DateTime RecordCreated
		{
			get { return _recordCreated; }
			set 
			{
				_recordCreated = value;
				if(!ModelFillCompleted)
					RecordCreated_filled = true;
			}
		}
        [DataMember(Order = 17)]
        public bool RecordCreated_filled { get; set; }

		/// <summary>
		/// Timestamp (in UTC) that indicates when an existing record has updated in the table.
		/// </summary>
        [DataMember(Order = 18)]
		public System.DateTime RecordModified
		{
			get { return _recordModified; }
			set 
			{
				_recordModified = value;
				if(!ModelFillCompleted)
					RecordModified_filled = true;
			}
		}
        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }

		/// <summary>
		/// The UsersSession_id points to the session of the sp_... this record was inserted, used for diagnostics
		/// </summary>
		[DataMember(Order = 20)]
		public Nullable<int> UserSession_id
		{
			get { return _userSession_id; }
			set 
			{
				_userSession_id = value;
				if(!ModelFillCompleted)
					UserSession_id_filled = true;
			}
		}
		private Nullable<int> _userSession_id;
        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }


		#region Navigation Properties

		[DataMember(Order = 22)]
		public virtual INVOICE INVOICE
		{
			get { return _iNVOICE; }
			set
			{
				// Assigning the instance already held does nothing, so the fixup runs only on a
				// real change.
				if (!ReferenceEquals(_iNVOICE, value))
				{
					var previousValue = _iNVOICE;
					_iNVOICE = value;
					FixupINVOICE(previousValue);
				}
			}
		}
		private INVOICE _iNVOICE;

		[DataMember(Order = 23)]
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
		private SHIFT _sHIFT;

		[DataMember(Order = 24)]
		public virtual APPLICATIONUSER APPLICATIONUSER
		{
			get { return _aPPLICATIONUSER; }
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
		/// Child of SHIFTCORRECTIONSET.
		/// </summary>
		[DataMember(Order = 25)]
		public virtual System.Collections.Generic.ICollection<SHIFTCORRECTION> SHIFTCORRECTION
		{
			get
			{
				// The collection is created on first read and wired to FixupSHIFTCORRECTION, so
				// the getter never returns null and adds or removes through it update each line's
				// back-reference.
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
					// The handler moves from the old collection to the new one; a collection that
					// is not a FixupCollection gets no handler, so its changes do not update the
					// lines, and assigning null makes the next read create a fresh collection.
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
		private System.Collections.Generic.ICollection<SHIFTCORRECTION> _sHIFTCORRECTION;
		/// <summary>
		/// Shared by all three foreign-key setters and read only by FixupINVOICE.
		/// </summary>
		private bool _settingFK = false;

		#endregion

		#region Association Fixup

		private void FixupINVOICE(INVOICE previousValue)
		{
			// A read-only collection on the old invoice is first replaced by a writable
			// FixupCollection copy so this set can be removed from it.
			if (previousValue != null && previousValue.SHIFTCORRECTIONSET.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<SHIFTCORRECTIONSET>();
				foreach (var item in previousValue.SHIFTCORRECTIONSET)
				{
					collectionCopy.Add(item);
				}
				previousValue.SHIFTCORRECTIONSET = collectionCopy;
			}

			if (previousValue != null && previousValue.SHIFTCORRECTIONSET.Contains(this))
			{
				previousValue.SHIFTCORRECTIONSET.Remove(this);
			}

			// Adds this set to the new invoice's collection if absent and copies its id; that
			// Invoice_id assignment then finds INVOICE already matching and keeps it.
			if (INVOICE != null)
			{
				if (!INVOICE.SHIFTCORRECTIONSET.Contains(this))
				{
					INVOICE.SHIFTCORRECTIONSET.Add(this);
				}

				if (Invoice_id != INVOICE.Invoice_id)
				{
					Invoice_id = INVOICE.Invoice_id;
				}
			}
			else if (!_settingFK)
			{
				// Only the invoice link is optional, so only this fixup clears its id when the
				// navigation becomes null, and only outside a foreign-key setter.
				Invoice_id = null;
			}
		}

		private void FixupSHIFT(SHIFT previousValue)
		{
			if (previousValue != null && previousValue.SHIFTCORRECTIONSET.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<SHIFTCORRECTIONSET>();
				foreach (var item in previousValue.SHIFTCORRECTIONSET)
				{
					collectionCopy.Add(item);
				}
				previousValue.SHIFTCORRECTIONSET = collectionCopy;
			}

			if (previousValue != null && previousValue.SHIFTCORRECTIONSET.Contains(this))
			{
				previousValue.SHIFTCORRECTIONSET.Remove(this);
			}

			// Unlike the invoice fixup there is no branch for a null SHIFT: Shift_id keeps its
			// last value.
			if (SHIFT != null)
			{
				if (!SHIFT.SHIFTCORRECTIONSET.Contains(this))
				{
					SHIFT.SHIFTCORRECTIONSET.Add(this);
				}

				if (Shift_id != SHIFT.Shift_id)
				{
					Shift_id = SHIFT.Shift_id;
				}
			}
		}

		/// <summary>
		/// Follows FixupSHIFT step for step, keyed on Person_id; a null APPLICATIONUSER leaves
		/// Person_id unchanged.
		/// </summary>
		private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
		{
			if (previousValue != null && previousValue.SHIFTCORRECTIONSET.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<SHIFTCORRECTIONSET>();
				foreach (var item in previousValue.SHIFTCORRECTIONSET)
				{
					collectionCopy.Add(item);
				}
				previousValue.SHIFTCORRECTIONSET = collectionCopy;
			}

			if (previousValue != null && previousValue.SHIFTCORRECTIONSET.Contains(this))
			{
				previousValue.SHIFTCORRECTIONSET.Remove(this);
			}

			if (APPLICATIONUSER != null)
			{
				if (!APPLICATIONUSER.SHIFTCORRECTIONSET.Contains(this))
				{
					APPLICATIONUSER.SHIFTCORRECTIONSET.Add(this);
				}

				if (Person_id != APPLICATIONUSER.Person_id)
				{
					Person_id = APPLICATIONUSER.Person_id;
				}
			}
		}

		/// <summary>
		/// Added lines are pointed at this set; removed lines are cleared only if they still point
		/// here, so a line already moved to another set keeps its new parent.
		/// </summary>
		private void FixupSHIFTCORRECTION(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (SHIFTCORRECTION item in e.NewItems)
				{
					item.SHIFTCORRECTIONSET = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (SHIFTCORRECTION item in e.OldItems)
				{
					if (ReferenceEquals(item.SHIFTCORRECTIONSET, this))
					{
						item.SHIFTCORRECTIONSET = null;
					}
				}
			}
		}

		#endregion
	}
}
