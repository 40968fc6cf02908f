/*
 * Holds one advertisement record as a serializable entity and keeps its integer keys in step with
 * its two object references: the owning ADVERTISEMENTCOLLECTION and an optional FILE. While
 * ModelFillCompleted is false, every setter also raises a matching _filled flag, so callers can
 * tell which values were actually assigned. Assigning a reference runs a fixup that moves this
 * advertisement from the old parent's ADVERTISEMENT list to the new parent's list and copies the
 * parent's id into the key. Assigning a key drops a reference whose id no longer matches. The
 * _settingFK field, shared by the key setters and FixupFILE, stops those two paths from undoing
 * each other.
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
	/// IsReference = true makes the data contract serializer keep object identity, so the two-way
	/// links between this object and its parents are written once rather than followed endlessly.
	/// </summary>
	[DataContract(IsReference = true)]
	[Serializable]
	[global::System.Data.Services.Common.DataServiceEntity()]
	[global::System.Data.Services.Common.DataServiceKey("Advertisement_id")]
	public class ADVERTISEMENT : IW10Entity
	{
		#region Model Property Setting
		/// <summary>
		/// While false, each setter below also sets its _filled flag. Once it is true, assignments
		/// mark nothing new, and flags that are already set stay set.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		#endregion Model Property Setting
		#region Primitive Properties
	
		private int _advertisement_id;
		[DataMember(Order = 2)]
		public int Advertisement_id
		{
			get { return _advertisement_id; }
			set
			{
					_advertisement_id = value;
					if (!ModelFillCompleted) {Advertisement_id_filled = true;}
			}
		}
		[DataMember(Order = 3)]
		public bool Advertisement_id_filled { get; set; }
	
		/// <summary>
		/// True only while a key setter is running. FixupFILE reads it to tell a reference cleared
		/// by the File_id setter from one cleared by a caller.
		/// </summary>
		private bool _settingFK = false;
	
		private int _advertisementCollection_id;
		[DataMember(Order = 4)]
		[Required]
		public int AdvertisementCollection_id
		{
			get { return _advertisementCollection_id; }
			set
			{
				// The finally block resets _settingFK and raises the _filled flag even when the
				// value is unchanged or a fixup throws.
				try
				{
					_settingFK = true;
				if (_advertisementCollection_id != value)
				{
					// Example: the reference has id 7 and value is 9, so the reference is nulled
					// and this advertisement leaves that collection's list. A value of 7 keeps the
					// reference. Clearing the reference does not change the key.
					if (this.ADVERTISEMENTCOLLECTION != null && this.ADVERTISEMENTCOLLECTION.AdvertisementCollection_id != value)
					{
						this.ADVERTISEMENTCOLLECTION = null;
					}
					_advertisementCollection_id = value;
				}
				}
				finally
				{
					_settingFK = false; if (!ModelFillCompleted) {AdvertisementCollection_id_filled = true;}
				}
			}
		}
		[DataMember(Order = 5)]
		public bool AdvertisementCollection_id_filled { get; set; }
	
		private Nullable<int> _file_id;
		[DataMember(Order = 6)]
		public Nullable<int> File_id
		{
			get { return _file_id; }
			set
			{
				try
				{
					_settingFK = true;
				if (_file_id != value)
				{
					// Clearing FILE runs FixupFILE while _settingFK is true, so FixupFILE does not
					// write null into File_id before _file_id receives the new value. Lifted
					// nullable comparison treats null and null as equal, so assigning null twice
					// does nothing.
					if (this.FILE != null && this.FILE.File_id != value)
					{
						this.FILE = null;
					}
					_file_id = value;
				}
				}
				finally
				{
					_settingFK = false; if (!ModelFillCompleted) {File_id_filled = true;}
				}
			}
		}
		[DataMember(Order = 7)]
		public bool File_id_filled { get; set; }
	
		private bool _itemEnabled;
		[DataMember(Order = 8)]
		public bool ItemEnabled
		{
			get { return _itemEnabled; }
			set
			{
					_itemEnabled = value;
					if (!ModelFillCompleted) {ItemEnabled_filled = true;}
			}
		}
		[DataMember(Order = 9)]
		public bool ItemEnabled_filled { get; set; }
	
		private bool _itemDeleted;
		[DataMember(Order = 10)]
		public bool ItemDeleted
		{
			get { return _itemDeleted; }
			set
			{
					_itemDeleted = value;
					if (!ModelFillCompleted) {ItemDeleted_filled = true;}
			}
		}
		[DataMember(Order = 11)]
		public bool ItemDeleted_filled { get; set; }
	
		private int _displayOrder;
		[DataMember(Order = 12)]
		public int DisplayOrder
		{
			get { return _displayOrder; }
			set
			{
					_displayOrder = value;
					if (!ModelFillCompleted) {DisplayOrder_filled = true;}
			}
		}
		[DataMember(Order = 13)]
		public bool DisplayOrder_filled { get; set; }
	
		private int _displayOrderComputed;
		[DataMember(Order = 14)]
		public int DisplayOrderComputed
		{
			get { return _displayOrderComputed; }
			set
			{
					_displayOrderComputed = value;
					if (!ModelFillCompleted) {DisplayOrderComputed_filled = true;}
			}
		}
		[DataMember(Order = 15)]
		public bool DisplayOrderComputed_filled { get; set; }
	
		/// <summary>
		/// Defaults to the local clock time at construction; any later assignment overwrites it.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;
		[DataMember(Order = 16)]
		public DateTime RecordCreated
		{
			get { return _recordCreated; }
			set
			{
					_recordCreated = value;
					if (!ModelFillCompleted) {RecordCreated_filled = true;}
			}
		}
		[DataMember(Order = 17)]
		public bool RecordCreated_filled { get; set; }
	
		private DateTime _recordModified = DateTime.Now;
		[DataMember(Order = 18)]
		public DateTime RecordModified
		{
			get { return _recordModified; }
			set
			{
					_recordModified = value;
					if (!ModelFillCompleted) {RecordModified_filled = true;}
			}
		}
		[DataMember(Order = 19)]
		public bool RecordModified_filled { get; set; }
	
		private Nullable<int> _userSession_id;
		[DataMember(Order = 20)]
		public Nullable<int> UserSession_id
		{
			get { return _userSession_id; }
			set
			{
					_userSession_id = value;
					if (!ModelFillCompleted) {UserSession_id_filled = true;}
			}
		}
		[DataMember(Order = 21)]
		public bool UserSession_id_filled { get; set; }
		#endregion
	
	
		#region Navigation Properties
		private ADVERTISEMENTCOLLECTION _aDVERTISEMENTCOLLECTION;
		[DataMember(Order = 22)]
		public virtual ADVERTISEMENTCOLLECTION ADVERTISEMENTCOLLECTION
		{
			get { return _aDVERTISEMENTCOLLECTION; }
			set
			{
				// This guard ends the round trip. The fixup adds this object to the parent's list,
				// the parent's change handler assigns the same parent back here, and that second
				// call stops at this check.
				if (!ReferenceEquals(_aDVERTISEMENTCOLLECTION, value))
				{
					var previousValue = _aDVERTISEMENTCOLLECTION;
					// The field is set before the fixup runs. When the old parent's handler sees
					// this object removed, it then finds the reference no longer points to it and
					// does not null the new value.
					_aDVERTISEMENTCOLLECTION = value;
					FixupADVERTISEMENTCOLLECTION(previousValue);
				}
			}
		}
	
	
		private FILE _fILE;
		[DataMember(Order = 23)]
		public virtual FILE FILE
		{
			get { return _fILE; }
			set
			{
				if (!ReferenceEquals(_fILE, value))
				{
					var previousValue = _fILE;
					_fILE = value;
					FixupFILE(previousValue);
				}
			}
		}
		#endregion
	
		#region Association Fixup
	
		private void FixupADVERTISEMENTCOLLECTION(ADVERTISEMENTCOLLECTION previousValue)
		{
			// A read-only list on the old parent cannot be edited, so its items are copied into a
			// new FixupCollection. Assigning that copy back makes the parent's setter hook its
			// change handler before the removal below.
			if (previousValue != null && previousValue.ADVERTISEMENT.IsReadOnly)
			{
				var newCollection = new FixupCollection<ADVERTISEMENT>();
				foreach (var item in previousValue.ADVERTISEMENT)
				{
					newCollection.Add(item);
				}
				previousValue.ADVERTISEMENT = newCollection;
			}
	
			if (previousValue != null && previousValue.ADVERTISEMENT.Contains(this))
			{
				previousValue.ADVERTISEMENT.Remove(this);
			}
	
			if (ADVERTISEMENTCOLLECTION != null)
			{
				if (!ADVERTISEMENTCOLLECTION.ADVERTISEMENT.Contains(this))
				{
					ADVERTISEMENTCOLLECTION.ADVERTISEMENT.Add(this);
				}
				// Example: key 5 and parent id 7 make the key 7. The key setter then finds the
				// reference's id equal to the new value and keeps the reference.
				if (AdvertisementCollection_id != ADVERTISEMENTCOLLECTION.AdvertisementCollection_id)
				{
					AdvertisementCollection_id = ADVERTISEMENTCOLLECTION.AdvertisementCollection_id;
				}
			}
		}
	
		private void FixupFILE(FILE previousValue)
		{
			// Same read-only copy as in FixupADVERTISEMENTCOLLECTION, applied to the file's
			// ADVERTISEMENT list.
			if (previousValue != null && previousValue.ADVERTISEMENT.IsReadOnly)
			{
				var newCollection = new FixupCollection<ADVERTISEMENT>();
				foreach (var item in previousValue.ADVERTISEMENT)
				{
					newCollection.Add(item);
				}
				previousValue.ADVERTISEMENT = newCollection;
			}
	
			if (previousValue != null && previousValue.ADVERTISEMENT.Contains(this))
			{
				previousValue.ADVERTISEMENT.Remove(this);
			}
	
			if (FILE != null)
			{
				if (!FILE.ADVERTISEMENT.Contains(this))
				{
					FILE.ADVERTISEMENT.Add(this);
				}
				// Copies the file's id into File_id. The setter then sees the ids match and keeps
				// FILE.
				if (File_id != FILE.File_id)
				{
					File_id = FILE.File_id;
				}
			}
			else if (!_settingFK)
			{
				// Reached only when a caller cleared FILE directly. When the File_id setter
				// cleared it, _settingFK is true and the key keeps the value being assigned.
				// FixupADVERTISEMENTCOLLECTION has no such branch, so clearing that reference
				// leaves AdvertisementCollection_id as it was.
				File_id = null;
			}
		}
	
		#endregion
	}
}
