/*
 * Defines a serializable button group entity, keyed by ButtonGroup_id, that tracks which of its
 * fields have been assigned and keeps the back-references of its child collections in step. Each
 * primitive setter stores the value and, while ModelFillCompleted is false, raises the matching
 * _filled flag. Each collection property lazily creates a FixupCollection whose CollectionChanged
 * event runs a fixup handler. Those handlers set the child's pointer back to this group when an
 * item is added and clear it when an item is removed.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaRex.Model
{

	/// <summary>
	/// IsReference=true makes the data contract serializer keep object identity, so the cycle from
	/// group to button and back to group is written once instead of recursing.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	[DataServiceEntity]
	[DataServiceKey(new[] { "ButtonGroup_id" })]
	public class BUTTONGROUP : IW10Entity, IDisplayOrder
	{

		#region constructors

		public BUTTONGROUP()
		{
		}

		#endregion

		#region common primitive properties

		private int _buttonGroup_id;

		// While this is false, every property setter marks its _filled flag. After it is set to
		// true, later assignments leave the flags alone, though flags that were already raised
		// stay true.
		[DataMember(Order=1)]
		public bool ModelFillCompleted { get; set; }

		[DataMember(Order=2)]
		public int ButtonGroup_id
		{
			get { return _buttonGroup_id; }
			set { 
					// Assignment always happens; only the flag update depends on
					// ModelFillCompleted.
					_buttonGroup_id = value;
					if (!ModelFillCompleted)
						ButtonGroup_id_filled = true;					
			}
		}

		[DataMember(Order=3)]
		public bool ButtonGroup_id_filled { get; set; }

		// Starts as an empty string, so the getter never returns null even before any assignment.
		private string _description = "";

		[DataMember(Order=4)]
		[MaxLength(50)]
		public string Description
		{
			get { return _description; }
			set
			{
				// Null is stored as string.Empty. For example, setting Description = null yields
				// "" and, before fill completes, Description_filled = true.
				if (value != null) _description = value;
				else _description = string.Empty;				
				if (!ModelFillCompleted)
					Description_filled = true;
				
			}
		}

		[DataMember(Order=5)]
		public bool Description_filled { get; set; }

		// These limits are public constants; none of the setters in this class compare
		// NumberOfRows or NumberOfColumns against them.
		public const int MaximumNumberOfRows= 8;

		public const int MaximumNumberOfColumns= 8;

		private int _numberOfColumns;

		[DataMember(Order=6)]
		public int NumberOfColumns
		{
			get { return _numberOfColumns; }
			set { 
					_numberOfColumns = value;
					if (!ModelFillCompleted)
						NumberOfColumns_filled = true;					
			}
		}

		[DataMember(Order=7)]
		public bool NumberOfColumns_filled { get; set; }

		private int _numberOfRows;

		[DataMember(Order=8)]
		public int NumberOfRows
		{
			get { return _numberOfRows; }
			set { 
					_numberOfRows = value;
					if (!ModelFillCompleted)
						NumberOfRows_filled = true;					
			}
		}

		[DataMember(Order=9)]
		public bool NumberOfRows_filled { get; set; }

		private bool _itemEnabled;

		[DataMember(Order=10)]
		public bool ItemEnabled
		{
			get { return _itemEnabled; }
			set { 
					_itemEnabled = value;
					if (!ModelFillCompleted)
						ItemEnabled_filled = true;					
			}
		}

		[DataMember(Order=11)]
		public bool ItemEnabled_filled { get; set; }

		private bool _itemDeleted;

		[DataMember(Order=12)]
		public bool ItemDeleted
		{
			get { return _itemDeleted; }
			set { 
					_itemDeleted = value;
					if (!ModelFillCompleted)
						ItemDeleted_filled = true;					
			}
		}

		[DataMember(Order=13)]
		public bool ItemDeleted_filled { get; set; }

		private int _displayOrder;

		[DataMember(Order=14)]
		public int DisplayOrder
		{
			get { return _displayOrder; }
			set { 
					_displayOrder = value;
					if (!ModelFillCompleted)
						DisplayOrder_filled = true;					
			}
		}

		[DataMember(Order=15)]
		public bool DisplayOrder_filled { get; set; }

		private int _displayOrderComputed;

		[DataMember(Order=16)]
		public int DisplayOrderComputed
		{
			get { return _displayOrderComputed; }
			set { 
					_displayOrderComputed = value;
					if (!ModelFillCompleted)
						DisplayOrderComputed_filled = true;					
			}
		}

		[DataMember(Order=17)]
		public bool DisplayOrderComputed_filled { get; set; }

		// Defaults to local DateTime.Now when the object is constructed, so a new instance carries
		// a timestamp even if the field is never assigned.
		private System.DateTime _recordCreated = System.DateTime.Now;

		[DataMember(Order=18)]
		public System.DateTime RecordCreated
		{
			get { return _recordCreated; }
			set { 
					_recordCreated = value;
					if (!ModelFillCompleted)
						RecordCreated_filled = true;					
			}
		}

		[DataMember(Order=19)]
		public bool RecordCreated_filled { get; set; }

		private System.DateTime _recordModified = System.DateTime.Now;

		[DataMember(Order=20)]
		public System.DateTime RecordModified
		{
			get { return _recordModified; }
			set { 
					_recordModified = value;
					if (!ModelFillCompleted)
						RecordModified_filled = true;					
			}
		}

		[DataMember(Order=21)]
		public bool RecordModified_filled { get; set; }

		// Nullable, so null is a valid value, and assigning null still marks
		// UserSession_id_filled.
		private Nullable<int> _userSession_id;

		[DataMember(Order=22)]
		public Nullable<int> UserSession_id
		{
			get { return _userSession_id; }
			set { 
					_userSession_id = value;
					if (!ModelFillCompleted)
						UserSession_id_filled = true;					
			}
		}

		[DataMember(Order=23)]
		public bool UserSession_id_filled { get; set; }

		#endregion

		#region parent navigation properties

		#endregion

		#region collection navigation properties

		private ICollection<BUTTON> _bUTTON;

		[DataMember(Order=24)]
		public virtual ICollection<BUTTON> BUTTON
		{
			get
			{
				// Created on first read, so the getter never returns null, and the fixup handler
				// is attached before any item can be added.
				if (_bUTTON == null)
				{
					var newCollection = new FixupCollection<BUTTON>();
					newCollection.CollectionChanged += FixupBUTTON;
					_bUTTON = newCollection;
				}
				return _bUTTON;
			}
			set
			{
				// Assigning the same instance again is a no-op, which keeps the handler from being
				// detached and then attached twice.
				if (!ReferenceEquals(_bUTTON, value))
				{
					// Unhooks the old collection so that later edits to it no longer rewrite the
					// buttons' BUTTONGROUP.
					var previousValue = _bUTTON as FixupCollection<BUTTON>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupBUTTON;
					}
					_bUTTON = value;
					// Only a FixupCollection gets the handler; any other ICollection is stored as
					// is, and adding to it does not set the back-reference.
					var newValue = value as FixupCollection<BUTTON>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupBUTTON;
					}
				}
			}
		}

		// A second, separate set of buttons, whose back-reference is BUTTON.BUTTONGROUP1 rather
		// than BUTTONGROUP.
		private ICollection<BUTTON> _bUTTON1;

		[DataMember(Order=25)]
		public virtual ICollection<BUTTON> BUTTON1
		{
			get
			{
				if (_bUTTON1 == null)
				{
					var newCollection = new FixupCollection<BUTTON>();
					newCollection.CollectionChanged += FixupBUTTON1;
					_bUTTON1 = newCollection;
				}
				return _bUTTON1;
			}
			set
			{
				if (!ReferenceEquals(_bUTTON1, value))
				{
					var previousValue = _bUTTON1 as FixupCollection<BUTTON>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupBUTTON1;
					}
					_bUTTON1 = value;
					var newValue = value as FixupCollection<BUTTON>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupBUTTON1;
					}
				}
			}
		}

		private ICollection<POSFRONTDESK_BUTTONGROUP> _pOSFRONTDESK_BUTTONGROUP;

		[DataMember(Order=26)]
		public virtual ICollection<POSFRONTDESK_BUTTONGROUP> POSFRONTDESK_BUTTONGROUP
		{
			get
			{
				if (_pOSFRONTDESK_BUTTONGROUP == null)
				{
					var newCollection = new FixupCollection<POSFRONTDESK_BUTTONGROUP>();
					newCollection.CollectionChanged += FixupPOSFRONTDESK_BUTTONGROUP;
					_pOSFRONTDESK_BUTTONGROUP = newCollection;
				}
				return _pOSFRONTDESK_BUTTONGROUP;
			}
			set
			{
				if (!ReferenceEquals(_pOSFRONTDESK_BUTTONGROUP, value))
				{
					var previousValue = _pOSFRONTDESK_BUTTONGROUP as FixupCollection<POSFRONTDESK_BUTTONGROUP>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupPOSFRONTDESK_BUTTONGROUP;
					}
					_pOSFRONTDESK_BUTTONGROUP = value;
					var newValue = value as FixupCollection<POSFRONTDESK_BUTTONGROUP>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupPOSFRONTDESK_BUTTONGROUP;
					}
				}
			}
		}

		#endregion

		#region association fixup

		// Each item in NewItems is cast to BUTTON, so adding any other type throws
		// InvalidCastException.
		private void FixupBUTTON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (var item in e.NewItems)
				{
					((BUTTON)item).BUTTONGROUP = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					// Clears the reference only if it still points here, so a button already moved
					// to another group keeps its new owner.
					if (ReferenceEquals(((BUTTON)item).BUTTONGROUP, this))
					{
						((BUTTON)item).BUTTONGROUP = null;
					}
				}
			}
		}

		// Mirrors FixupBUTTON but works on BUTTONGROUP1, keeping the two button relations
		// independent.
		private void FixupBUTTON1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (var item in e.NewItems)
				{
					((BUTTON)item).BUTTONGROUP1 = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					if (ReferenceEquals(((BUTTON)item).BUTTONGROUP1, this))
					{
						((BUTTON)item).BUTTONGROUP1 = null;
					}
				}
			}
		}

		// Same add-and-remove fixup for the link entities, setting or clearing their BUTTONGROUP.
		// Removal clears the pointer only when it still refers to this group.
		private void FixupPOSFRONTDESK_BUTTONGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (var item in e.NewItems)
				{
					((POSFRONTDESK_BUTTONGROUP)item).BUTTONGROUP = this;
				}
			}

			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					if (ReferenceEquals(((POSFRONTDESK_BUTTONGROUP)item).BUTTONGROUP, this))
					{
						((POSFRONTDESK_BUTTONGROUP)item).BUTTONGROUP = null;
					}
				}
			}
		}

		#endregion

	}

}
