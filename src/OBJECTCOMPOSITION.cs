/*
 * Links two OBJECT instances: OBJECT with CompositeObject_id, and OBJECT1 with
 * ElementaryObject_id. Setting either reference removes this item from the old object's matching
 * collection (OBJECTCOMPOSITION or OBJECTCOMPOSITION1), adds it to the new object's collection,
 * and copies that object's Object_id. Setting an id that no longer matches a loaded reference
 * drops that reference. As in OBJECT, tracked setters set a _filled flag while ModelFillCompleted
 * is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
 
namespace GaldaRex.Model
{
	[Serializable, DataContract(IsReference=true)]

	[System.Data.Services.Common.DataServiceEntity]
	[System.Data.Services.Common.DataServiceKey("ObjectComposition_id")]
	public class OBJECTCOMPOSITION : IW10Entity
	{

		#region Primitive Properties
	
		[DataMember(Order=1)]
			public bool ModelFillCompleted
			{ get; set ; }
	
		[DataMember(Order=2)]
		public int ObjectComposition_id
		{
			get { return _objectComposition_id; }
			set
			{
				_objectComposition_id = value;
                if (!ModelFillCompleted)
                {
                    ObjectComposition_id_filled = true;
                }
			}
		}
		private int _objectComposition_id;
	
		[DataMember(Order=3)]
			public bool ObjectComposition_id_filled
			{ get; set ; }
	
		[DataMember(Order=4), Required]
		public int CompositeObject_id
		{
			get { return _compositeObject_id; }
			set
			{
				// This differs from OBJECT's setters: the _filled flag is set only when the value
				// actually changes, so assigning the current id, including the default 0, leaves
				// CompositeObject_id_filled false.
				if(_compositeObject_id != value)
				{
					// Dropping OBJECT runs FixupOBJECT, which has no null branch and does not
					// touch the id, so no guard flag like OBJECT._settingFK is needed here.
					if (this.OBJECT != null && this.OBJECT.Object_id != value)
					{
                        this.OBJECT = null;
					}
					_compositeObject_id = value;
                    if (!ModelFillCompleted)
                    {
                        CompositeObject_id_filled = true;
                    }
				}
			}
		}
		private int _compositeObject_id;
	
		[DataMember(Order=5)]
		public bool CompositeObject_id_filled
		{ get; set; }
	
		[DataMember(Order=6), Required]
		public int ElementaryObject_id
		{
			get { return _elementaryObject_id; }
			set
			{
				if(_elementaryObject_id != value)
				{
					// Same rule for the elementary side. A loaded OBJECT1 with a different
					// Object_id is cleared before the new id is stored.
					if (OBJECT1 != null && OBJECT1.Object_id != value)
					{
                        OBJECT1 = null;
					}
					_elementaryObject_id = value;
                    if (!ModelFillCompleted)
                    {
                        ElementaryObject_id_filled = true;
                    }
				}
			}
		}
		private int _elementaryObject_id;
	
		[DataMember(Order=7)]
		public bool ElementaryObject_id_filled
		{ get; set; }
	
		[DataMember(Order=8)]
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
		private DateTime _recordCreated = DateTime.Now;
	
		[DataMember(Order=9)]
		public bool RecordCreated_filled
		{ get; set; }
	
		[DataMember(Order=10)]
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
	
		[DataMember(Order=11)]
		public bool RecordModified_filled
		{ get; set; }
	
		[DataMember(Order=12)]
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
	
		[DataMember(Order=13)]
		public bool UserSession_id_filled
		{ get; set; }

		#endregion
	
		#region Navigation Properties
	
		[DataMember(Order=14)]
		public virtual OBJECT OBJECT
		{
			get { return _oBJECT; }
			set
			{
				// The fixup runs only when a different instance is assigned, and receives the old
				// instance so it can be removed from that object's collection.
				if (!ReferenceEquals(_oBJECT, value))
				{
					var previousValue = _oBJECT;
					_oBJECT = value;
					FixupOBJECT(previousValue);
				}
			}
		}
		private OBJECT _oBJECT;
	
		[DataMember(Order=15)]
		public virtual OBJECT OBJECT1
		{
			get { return _oBJECT1; }
			set
			{
				if (!ReferenceEquals(_oBJECT1, value))
				{
					var previousValue = _oBJECT1;
					_oBJECT1 = value;
					FixupOBJECT1(previousValue);
				}
			}
		}
		private OBJECT _oBJECT1;

		#endregion

		#region Association Fixup
	
		private void FixupOBJECT(OBJECT previousValue)
		{
			if (previousValue != null)
			{
                // A read-only collection on the old object is replaced with a writable
                // FixupCollection copy so that Remove can succeed.
                if (previousValue.OBJECTCOMPOSITION.IsReadOnly)
                {
                    var oldCollection = new FixupCollection<OBJECTCOMPOSITION>();
                    foreach(var item in previousValue.OBJECTCOMPOSITION)
                    {
                        oldCollection.Add(item);
                    }
                    previousValue.OBJECTCOMPOSITION = oldCollection;
                }

				if (previousValue.OBJECTCOMPOSITION.Contains(this))
				{
					previousValue.OBJECTCOMPOSITION.Remove(this);
				}
			}
			if (OBJECT != null)
			{
				// The Contains check stops recursion. Adding this item to the collection triggers
				// that collection's handler, which sets OBJECT back to the same instance, and the
				// ReferenceEquals test in the setter ends the chain there.
				if (!OBJECT.OBJECTCOMPOSITION.Contains(this))
				{
					OBJECT.OBJECTCOMPOSITION.Add(this);
				}
                // Example: assigning an OBJECT with Object_id 40 sets CompositeObject_id to 40.
                // The setter then finds OBJECT matching and keeps it. Clearing OBJECT leaves the
                // id as it was.
                if (CompositeObject_id != OBJECT.Object_id)
                {
                    CompositeObject_id = OBJECT.Object_id;
                }
			}		}
	
		/// <summary>
		/// Mirrors FixupOBJECT, but uses OBJECTCOMPOSITION1 on the object side and
		/// ElementaryObject_id here.
		/// </summary>
		private void FixupOBJECT1(OBJECT previousValue)
		{
			if (previousValue != null)
			{
                if (previousValue.OBJECTCOMPOSITION1.IsReadOnly)
                {
                    var oldCollection = new FixupCollection<OBJECTCOMPOSITION>();
                    foreach(var item in previousValue.OBJECTCOMPOSITION1)
                    {
                        oldCollection.Add(item);
                    }
                    previousValue.OBJECTCOMPOSITION1 = oldCollection;
                }

				if (previousValue.OBJECTCOMPOSITION1.Contains(this))
				{
					previousValue.OBJECTCOMPOSITION1.Remove(this);
				}
			}
			if (OBJECT1 != null)
			{
				if (!OBJECT1.OBJECTCOMPOSITION1.Contains(this))
				{
					OBJECT1.OBJECTCOMPOSITION1.Add(this);
				}
                if (ElementaryObject_id != OBJECT1.Object_id)
                {
                    ElementaryObject_id = OBJECT1.Object_id;
                }
			}		}

        #endregion

    }
}
