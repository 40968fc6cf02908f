/*
 * Represents an advertisement collection that owns two child lists: its ADVERTISEMENT items and
 * its ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY link rows. Each list is created on first read as a
 * FixupCollection whose change event is wired to a handler. The handler sets or clears the child's
 * back reference, and the child's own fixup then copies this object's id into its key. Adding a
 * child to a list and setting the child's reference to this object therefore end in the same
 * state. Primitive setters raise _filled flags while ModelFillCompleted is false, as in the child
 * entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
	[DataContract(IsReference = true)]
	[Serializable]
	[global::System.Data.Services.Common.DataServiceEntity()]
	[global::System.Data.Services.Common.DataServiceKey("AdvertisementCollection_id")]
	public class ADVERTISEMENTCOLLECTION : IW10Entity
	{
		#region Model Property Setting
		/// <summary>
		/// While false, each primitive setter also raises its _filled flag. Flags are never lowered
		/// here.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		#endregion Model Property Setting
		#region Primitive Properties
	
		private int _advertisementCollection_id;
		[DataMember(Order = 2)]
		public int AdvertisementCollection_id
		{
			get { return _advertisementCollection_id; }
			set
			{
					_advertisementCollection_id = value;
					if (!ModelFillCompleted) {AdvertisementCollection_id_filled = true;}
			}
		}
		[DataMember(Order = 3)]
		public bool AdvertisementCollection_id_filled { get; set; }
	
		/// <summary>
		/// Starts empty, and the setter turns null into empty, so Description is never null. The
		/// MaxLength(50) annotation is not enforced by the setter, which stores longer strings
		/// unchanged.
		/// </summary>
		private string _description = "";
        [DataMember(Order = 4)]
		[MaxLength(50)]
		public string Description
		{
			get { return _description; }
			set
			{
					if (value != null)
						_description = value;
					else
						_description = string.Empty;
					if (!ModelFillCompleted) {Description_filled = true;}
			}
		}
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }
	
		private bool _itemEnabled;
		[DataMember(Order = 6)]
		public bool ItemEnabled
		{
			get { return _itemEnabled; }
			set
			{
					_itemEnabled = value;
					if (!ModelFillCompleted) {ItemEnabled_filled = true;}
			}
		}
		[DataMember(Order = 7)]
		public bool ItemEnabled_filled { get; set; }
	
		private bool _itemDeleted;
		[DataMember(Order = 8)]
		public bool ItemDeleted
		{
			get { return _itemDeleted; }
			set
			{
					_itemDeleted = value;
					if (!ModelFillCompleted) {ItemDeleted_filled = true;}
			}
		}
		[DataMember(Order = 9)]
		public bool ItemDeleted_filled { get; set; }
	
		private int _displayOrder;
		[DataMember(Order = 10)]
		public int DisplayOrder
		{
			get { return _displayOrder; }
			set
			{
					_displayOrder = value;
					if (!ModelFillCompleted) {DisplayOrder_filled = true;}
			}
		}
		[DataMember(Order = 11)]
		public bool DisplayOrder_filled { get; set; }
	
		private int _displayOrderComputed;
		[DataMember(Order = 12)]
		public int DisplayOrderComputed
		{
			get { return _displayOrderComputed; }
			set
			{
					_displayOrderComputed = value;
					if (!ModelFillCompleted) {DisplayOrderComputed_filled = true;}
			}
		}
		[DataMember(Order = 13)]
		public bool DisplayOrderComputed_filled { get; set; }
	
		/// <summary>
		/// Defaults to the local clock time at construction.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;
		[DataMember(Order = 14)]
		public DateTime RecordCreated
		{
			get { return _recordCreated; }
			set
			{
					_recordCreated = value;
					if (!ModelFillCompleted) {RecordCreated_filled = true;}
			}
		}
		[DataMember(Order = 15)]
		public bool RecordCreated_filled { get; set; }
	
		private DateTime _recordModified = DateTime.Now;
		[DataMember(Order = 16)]
		public DateTime RecordModified
		{
			get { return _recordModified; }
			set
			{
					_recordModified = value;
					if (!ModelFillCompleted) {RecordModified_filled = true;}
			}
		}
		[DataMember(Order = 17)]
		public bool RecordModified_filled { get; set; }
	
		private Nullable<int> _userSession_id;
		[DataMember(Order = 18)]
		public Nullable<int> UserSession_id
		{
			get { return _userSession_id; }
			set
			{
					_userSession_id = value;
					if (!ModelFillCompleted) {UserSession_id_filled = true;}
			}
		}
		[DataMember(Order = 19)]
		public bool UserSession_id_filled { get; set; }
		#endregion
	
	
		#region Navigation Properties
		/// <summary>
		/// The getter never returns null. A null field, including one set through the setter, is
		/// replaced on the next read by a fresh FixupCollection with the handler attached.
		/// </summary>
		private ICollection<ADVERTISEMENT> _aDVERTISEMENT;
		[DataMember(Order = 20)]
		public virtual ICollection<ADVERTISEMENT> ADVERTISEMENT
		{
			get
			{
				if (_aDVERTISEMENT == null)
				{
					var newCollection = new FixupCollection<ADVERTISEMENT>();
					newCollection.CollectionChanged += FixupADVERTISEMENT;
					_aDVERTISEMENT = newCollection;
				}
				return _aDVERTISEMENT;
			}
			set
			{
				// The handler is moved from the old list to the new one, so edits to a discarded
				// list no longer touch children. A value that is not a FixupCollection is stored
				// without a handler, so adds to it set no back references.
				if (!ReferenceEquals(_aDVERTISEMENT, value))
				{
					var previousValue = _aDVERTISEMENT as FixupCollection<ADVERTISEMENT>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupADVERTISEMENT;
					}
					_aDVERTISEMENT = value;
					var newValue = value as FixupCollection<ADVERTISEMENT>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupADVERTISEMENT;
					}
				}
			}
		}
	
		private ICollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY> _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
		[DataMember(Order = 21)]
		public virtual ICollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY> ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY
		{
			get
			{
				if (_aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY == null)
				{
					var newCollection = new FixupCollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>();
					newCollection.CollectionChanged += FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
					_aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY = newCollection;
				}
				return _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
			}
			set
			{
				if (!ReferenceEquals(_aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY, value))
				{
					var previousValue = _aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY as FixupCollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
					}
					_aDVERTISEMENTCOLLECTION_POSACCESSDISPLAY = value;
					var newValue = value as FixupCollection<ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY;
					}
				}
			}
		}
		#endregion
	
		#region Association Fixup
	
		/// <summary>
		/// New items get this object as their parent. That assignment runs the child's
		/// FixupADVERTISEMENTCOLLECTION, which finds the child already in the list and only syncs
		/// its key. Removed items are detached only if they still point here. A child reassigned to
		/// another collection changes its reference before it is removed from this list, so it
		/// keeps its new parent.
		/// </summary>
		private void FixupADVERTISEMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (ADVERTISEMENT item in e.NewItems)
				{
					item.ADVERTISEMENTCOLLECTION = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (ADVERTISEMENT item in e.OldItems)
				{
					if (ReferenceEquals(item.ADVERTISEMENTCOLLECTION, this))
					{
						item.ADVERTISEMENTCOLLECTION = null;
					}
				}
			}
		}
	
		/// <summary>
		/// Same wiring as FixupADVERTISEMENT, for link rows. Setting a row's reference to this
		/// object makes its fixup copy AdvertisementCollection_id from here.
		/// </summary>
		private void FixupADVERTISEMENTCOLLECTION_POSACCESSDISPLAY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY item in e.NewItems)
				{
					item.ADVERTISEMENTCOLLECTION = this;
				}
			}
	
			if (e.OldItems != null)
			{
				foreach (ADVERTISEMENTCOLLECTION_POSACCESSDISPLAY item in e.OldItems)
				{
					// Nulling the reference leaves the row's AdvertisementCollection_id at its
					// last value, because the row's fixup clears no key.
					if (ReferenceEquals(item.ADVERTISEMENTCOLLECTION, this))
					{
						item.ADVERTISEMENTCOLLECTION = null;
					}
				}
			}
		}
	
		#endregion
	}
}
