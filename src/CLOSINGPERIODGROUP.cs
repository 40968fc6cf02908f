/*
 * Holds one group record's columns and keeps its two child collections linked back to it. Every
 * scalar setter stores the value and, until ModelFillCompleted is set to true, also raises the
 * matching _filled flag. So code that fills the object first and then sets ModelFillCompleted ends
 * up with flags marking only the fields it assigned. The two collection properties are created
 * lazily and wired to a change handler that points added children at this group and detaches
 * removed ones. Together with the child classes' own navigation setters, this keeps both ends of
 * each link in agreement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
		using System.Collections.Specialized;

namespace GaldaRex.Model
{
			/// <summary>
			/// IsReference = true makes DataContract serialization keep object identity, which the
			/// two-way links between this group and its children need.
			/// </summary>
			[Serializable]
			[DataContract(IsReference = true)]
			[DataServiceEntity]
		[DataServiceKey("ClosingPeriodGroup_id")]
		public class CLOSINGPERIODGROUP : IW10Entity
		{
				private int _closingPeriodGroup_id;
				/// <summary>
				/// Once true, setters stop raising _filled flags; flags already raised stay true
				/// because no setter clears them.
				/// </summary>
				[DataMember(Order = 1)]
				public bool ModelFillCompleted { get; set; }
		private int _displayOrder;
		private int _displayOrderComputed;
		private System.Nullable<int> _userSession_id;

		[DataMember(Order = 2)]
		public int ClosingPeriodGroup_id
		{
				get { return _closingPeriodGroup_id; }
				set
				{
						_closingPeriodGroup_id = value;
						if (!ModelFillCompleted)
						{
								ClosingPeriodGroup_id_filled = true;
						}
				}
		}
		[DataMember(Order = 3)]
		public bool ClosingPeriodGroup_id_filled { get; set; }

		private System.String _description = "";
		[DataMember(Order = 4)]
		[MaxLength(50)]			public System.String Description 
		{
				get { return _description; }
				set 
				{
						// A null assignment is stored as an empty string, so the getter never
						// returns null; MaxLength(50) is only an attribute, and the setter stores
						// longer text unchanged.
						if (value != null)
						{
								_description = value;
						}
						else
						{
								_description = string.Empty;
						}
						// The flag is raised on any assignment during filling, even one equal to
						// the current value.
						if (!ModelFillCompleted)
						{
								Description_filled = true;
						}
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
						if (!ModelFillCompleted)
						{
								ItemEnabled_filled = true;
						}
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
						if (!ModelFillCompleted)
						{
								ItemDeleted_filled = true;
						}
				}
		}
		[DataMember(Order = 9)]
		public bool ItemDeleted_filled { get; set; }

		[DataMember(Order = 10)]
		public int DisplayOrder 
		{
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
		[DataMember(Order = 11)]
		public bool DisplayOrder_filled { get; set; }

		[DataMember(Order = 12)]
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
		[DataMember(Order = 13)]
		public bool DisplayOrderComputed_filled { get; set; }

		/// <summary>
		/// Starts at the local clock time of construction; a value filled in later overwrites it
		/// and raises RecordCreated_filled.
		/// </summary>
		private System.DateTime _recordCreated = System.DateTime.Now;
		[DataMember(Order = 14)]
		public System.DateTime RecordCreated 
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
		[DataMember(Order = 15)]
		public bool RecordCreated_filled { get; set; }

		private System.DateTime _recordModified = System.DateTime.Now;
		[DataMember(Order = 16)]
		public System.DateTime RecordModified 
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
		[DataMember(Order = 17)]
		public bool RecordModified_filled { get; set; }

		[DataMember(Order = 18)]
		public System.Nullable<int> UserSession_id 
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
		[DataMember(Order = 19)]
		public bool UserSession_id_filled { get; set; }

		private ICollection<CLOSINGPERIOD_CLOSINGPERIODGROUP> _cLOSINGPERIOD_CLOSINGPERIODGROUP;
		[DataMember(Order = 20)]
		public virtual ICollection<CLOSINGPERIOD_CLOSINGPERIODGROUP> CLOSINGPERIOD_CLOSINGPERIODGROUP
		{
				get
				{
						// The first read creates a FixupCollection and subscribes the fixup
						// handler, so the getter never returns null, and adding to the returned
						// list sets each item's back-reference.
						if (_cLOSINGPERIOD_CLOSINGPERIODGROUP == null)
						{
								var newCollection = new FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>();
								newCollection.CollectionChanged += FixupCLOSINGPERIOD_CLOSINGPERIODGROUP;
								_cLOSINGPERIOD_CLOSINGPERIODGROUP = newCollection;
						}
						return _cLOSINGPERIOD_CLOSINGPERIODGROUP;
				}
				set
				{
						// Assigning the same instance does nothing. Otherwise the handler moves
						// from the old list to the new one; a value that isn't a FixupCollection
						// is stored without a handler, and changes to it set no back-references.
						if (!ReferenceEquals(_cLOSINGPERIOD_CLOSINGPERIODGROUP, value))
						{
								var previousValue = _cLOSINGPERIOD_CLOSINGPERIODGROUP as FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>;
								if (previousValue != null)
								{
										previousValue.CollectionChanged -= FixupCLOSINGPERIOD_CLOSINGPERIODGROUP;
								}
								_cLOSINGPERIOD_CLOSINGPERIODGROUP = value;
								var newValue = value as FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>;
								if (newValue != null)
								{
										newValue.CollectionChanged += FixupCLOSINGPERIOD_CLOSINGPERIODGROUP;
								}
						}
				}
		}

		private ICollection<CLOSINGPERIODGROUP_ACCO> _cLOSINGPERIODGROUP_ACCO;
		[DataMember(Order = 21)]
		public virtual ICollection<CLOSINGPERIODGROUP_ACCO> CLOSINGPERIODGROUP_ACCO
		{
				get
				{
						if (_cLOSINGPERIODGROUP_ACCO == null)
						{
								var newCollection = new FixupCollection<CLOSINGPERIODGROUP_ACCO>();
								newCollection.CollectionChanged += FixupCLOSINGPERIODGROUP_ACCO;
								_cLOSINGPERIODGROUP_ACCO = newCollection;
						}
						return _cLOSINGPERIODGROUP_ACCO;
				}
				set
				{
						// CLOSINGPERIODGROUP_ACCO also assigns here when this group's list was
						// read-only: it copies the items into a new FixupCollection, and this
						// setter subscribes the handler to that copy.
						if (!ReferenceEquals(_cLOSINGPERIODGROUP_ACCO, value))
						{
								var previousValue = _cLOSINGPERIODGROUP_ACCO as FixupCollection<CLOSINGPERIODGROUP_ACCO>;
								if (previousValue != null)
								{
										previousValue.CollectionChanged -= FixupCLOSINGPERIODGROUP_ACCO;
								}
								_cLOSINGPERIODGROUP_ACCO = value;
								var newValue = value as FixupCollection<CLOSINGPERIODGROUP_ACCO>;
								if (newValue != null)
								{
										newValue.CollectionChanged += FixupCLOSINGPERIODGROUP_ACCO;
								}
						}
				}
		}

		/// <summary>
		/// Added items get this group through their navigation setter, which calls the item's own
		/// fixup; that fixup finds the item already in this list, so it doesn't add it again, and
		/// then copies this group's ClosingPeriodGroup_id into the item.
		/// </summary>
		private void FixupCLOSINGPERIOD_CLOSINGPERIODGROUP(object sender, NotifyCollectionChangedEventArgs e)
		{
				if (e.NewItems != null)
				{
						foreach (CLOSINGPERIOD_CLOSINGPERIODGROUP item in e.NewItems)
						{
								item.CLOSINGPERIODGROUP = this;
						}
				}

				// A removed item is cleared only if it still points here. Example: an item already
				// reassigned to group B and then removed from A's list keeps B.
				if (e.OldItems != null)
				{
						foreach (CLOSINGPERIOD_CLOSINGPERIODGROUP item in e.OldItems)
						{
								if (ReferenceEquals(item.CLOSINGPERIODGROUP, this))
								{
										item.CLOSINGPERIODGROUP = null;
								}
						}
				}
		}

		/// <summary>
		/// Same two-way fixup for the CLOSINGPERIODGROUP_ACCO list: added rows point here and take
		/// this group's id, and removed rows still pointing here are set to null.
		/// </summary>
		private void FixupCLOSINGPERIODGROUP_ACCO(object sender, NotifyCollectionChangedEventArgs e)
		{
				if (e.NewItems != null)
				{
						foreach (CLOSINGPERIODGROUP_ACCO item in e.NewItems)
						{
								item.CLOSINGPERIODGROUP = this;
						}
				}

				if (e.OldItems != null)
				{
						foreach (CLOSINGPERIODGROUP_ACCO item in e.OldItems)
						{
								if (ReferenceEquals(item.CLOSINGPERIODGROUP, this))
								{
										item.CLOSINGPERIODGROUP = null;
								}
						}
				}
		}

		}

}
