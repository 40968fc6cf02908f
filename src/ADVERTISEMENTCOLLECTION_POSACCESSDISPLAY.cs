/*
 * Links one ADVERTISEMENTCOLLECTION to one POSACCESSDISPLAY, holding both integer keys and both
 * object references and keeping each pair consistent. Assigning a reference runs a fixup that
 * moves this row between the parents' ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY lists and copies
 * the parent id into the key. Assigning a key that disagrees with the current reference nulls that
 * reference. Unlike ADVERTISEMENT, the key setters have no _settingFK guard and raise their
 * _filled flag only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
	/// <summary>
	/// IsReference = true keeps object identity during serialization, so the references to both
	/// parents do not recurse.
	/// </summary>
	[DataContract(IsReference = true)]
	[Serializable]
	[global::System.Data.Services.Common.DataServiceEntity()]
	[global::System.Data.Services.Common.DataServiceKey("AdvertisementCollection_PosAccessDisplay_id")]
	public class ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY : IW10Entity
	{
		#region Model Property Setting
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		#endregion Model Property Setting
		#region Primitive Properties
	
		private int _advertisementCollection_PosAccessDisplay_id;
		[DataMember(Order = 2)]
		public int AdvertisementCollection_PosAccessDisplay_id
		{
			get { return _advertisementCollection_PosAccessDisplay_id; }
			set
			{
					_advertisementCollection_PosAccessDisplay_id = value;
					if (!ModelFillCompleted) {AdvertisementCollection_PosAccessDisplay_id_filled = true;}
			}
		}
		[DataMember(Order = 3)]
		public bool AdvertisementCollection_PosAccessDisplay_id_filled { get; set; }
	
		private int _advertisementCollection_id;
		[DataMember(Order = 4)]
		[Required]
		public int AdvertisementCollection_id
		{
			get { return _advertisementCollection_id; }
			set
			{
					// An equal value returns without marking the field as filled. For example,
					// assigning 0 to a new object, whose key is already 0, leaves
					// AdvertisementCollection_id_filled false.
					if (_advertisementCollection_id != value)
					{
						// Nulling the reference runs FixupADVERTISEMENTCOLLECTION, which removes
						// this row from the old collection's list. The new id is stored
						// afterwards.
						if (this.ADVERTISEMENTCOLLECTION != null && this.ADVERTISEMENTCOLLECTION.AdvertisementCollection_id != value)
						{
							this.ADVERTISEMENTCOLLECTION = null;
						}
						_advertisementCollection_id = value;
						if (!ModelFillCompleted) {AdvertisementCollection_id_filled = true;}
					}
			}
		}
		[DataMember(Order = 5)]
		public bool AdvertisementCollection_id_filled { get; set; }
	
		private int _posAccessDisplay_id;
		[DataMember(Order = 6)]
		[Required]
		public int PosAccessDisplay_id
		{
			get { return _posAccessDisplay_id; }
			set
			{
					if (_posAccessDisplay_id != value)
					{
						// Compares against POSACCESSDISPLAY.Pos_id, the same property
						// FixupPOSACCESSDISPLAY copies from, so a key written by the fixup never
						// clears its own reference.
						if (this.POSACCESSDISPLAY != null && this.POSACCESSDISPLAY.Pos_id != value)
						{
							this.POSACCESSDISPLAY = null;
						}
						_posAccessDisplay_id = value;
						if (!ModelFillCompleted) {PosAccessDisplay_id_filled = true;}
					}
			}
		}
		[DataMember(Order = 7)]
		public bool PosAccessDisplay_id_filled { get; set; }
	
		/// <summary>
		/// Defaults to the local clock time at construction.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;
		[DataMember(Order = 8)]
		public DateTime RecordCreated
		{
			get { return _recordCreated; }
			set
			{
					_recordCreated = value;
					if (!ModelFillCompleted) {RecordCreated_filled = true;}
			}
		}
		[DataMember(Order = 9)]
		public bool RecordCreated_filled { get; set; }
	
		private DateTime _recordModified = DateTime.Now;
		[DataMember(Order = 10)]
		public DateTime RecordModified
		{
			get { return _recordModified; }
			set
			{
					_recordModified = value;
					if (!ModelFillCompleted) {RecordModified_filled = true;}
			}
		}
		[DataMember(Order = 11)]
		public bool RecordModified_filled { get; set; }
	
		private Nullable<int> _userSession_id;
		[DataMember(Order = 12)]
		public Nullable<int> UserSession_id
		{
			get { return _userSession_id; }
			set
			{
					_userSession_id = value;
					if (!ModelFillCompleted) {UserSession_id_filled = true;}
			}
		}
		[DataMember(Order = 13)]
		public bool UserSession_id_filled { get; set; }
		#endregion
	
	
		#region Navigation Properties
		private ADVERTISEMENTCOLLECTION _aDVERTISEMENTCOLLECTION;
		[DataMember(Order = 14)]
		public virtual ADVERTISEMENTCOLLECTION ADVERTISEMENTCOLLECTION
		{
			get { return _aDVERTISEMENTCOLLECTION; }
			set
			{
				// The guard stops the round trip. Adding this row to the parent's list triggers
				// the parent's handler, which assigns the same parent back and returns here. The
				// field is set before the fixup, so the old parent's removal handler sees a
				// different reference and does not null it.
				if (!ReferenceEquals(_aDVERTISEMENTCOLLECTION, value))
				{
					var previousValue = _aDVERTISEMENTCOLLECTION;
					_aDVERTISEMENTCOLLECTION = value;
					FixupADVERTISEMENTCOLLECTION(previousValue);
				}
			}
		}
	
	
		private POSACCESSDISPLAY _pOSACCESSDISPLAY;
		[DataMember(Order = 15)]
		public virtual POSACCESSDISPLAY POSACCESSDISPLAY
		{
			get { return _pOSACCESSDISPLAY; }
			set
			{
				if (!ReferenceEquals(_pOSACCESSDISPLAY, value))
				{
					var previousValue = _pOSACCESSDISPLAY;
					_pOSACCESSDISPLAY = value;
					FixupPOSACCESSDISPLAY(previousValue);
				}
			}
		}
		#endregion
	
		#region Association Fixup
	
		private void FixupADVERTISEMENTCOLLECTION(ADVERTISEMENTCOLLECTION previousValue)
		{
			// A read-only list on the old parent is copied into a new FixupCollection and assigned
			// back before this row is removed from it.
			if (previousValue != null && previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.IsReadOnly)
			{
				var newCollection = new FixupCollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>();
				foreach (var item in previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY)
				{
					newCollection.Add(item);
				}
				previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY = newCollection;
			}
	
			if (previousValue != null && previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Contains(this))
			{
				previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Remove(this);
			}
	
			// Neither fixup clears a key when its reference becomes null, so the id keeps its last
			// value.
			if (ADVERTISEMENTCOLLECTION != null)
			{
				if (!ADVERTISEMENTCOLLECTION.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Contains(this))
				{
					ADVERTISEMENTCOLLECTION.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Add(this);
				}
				// Example: key 3 and collection id 8 make the key 8. The key setter sees a
				// matching reference and keeps it.
				if (AdvertisementCollection_id != ADVERTISEMENTCOLLECTION.AdvertisementCollection_id)
				{
					AdvertisementCollection_id = ADVERTISEMENTCOLLECTION.AdvertisementCollection_id;
				}
			}
		}
	
		private void FixupPOSACCESSDISPLAY(POSACCESSDISPLAY previousValue)
		{
			// Same read-only copy as above, applied to the display's list of link rows.
			if (previousValue != null && previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.IsReadOnly)
			{
				var newCollection = new FixupCollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>();
				foreach (var item in previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY)
				{
					newCollection.Add(item);
				}
				previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY = newCollection;
			}
	
			if (previousValue != null && previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Contains(this))
			{
				previousValue.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Remove(this);
			}
	
			if (POSACCESSDISPLAY != null)
			{
				if (!POSACCESSDISPLAY.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Contains(this))
				{
					POSACCESSDISPLAY.ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY.Add(this);
				}
				// Example: Pos_id 12 and key 4 make the key 12. Because the setter compares
				// against Pos_id, the reference survives.
				if (PosAccessDisplay_id != POSACCESSDISPLAY.Pos_id)
				{
					PosAccessDisplay_id = POSACCESSDISPLAY.Pos_id;
				}
			}
		}
	
		#endregion
	}
}
