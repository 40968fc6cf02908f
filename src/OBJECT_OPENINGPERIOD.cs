/*
 * Represents a link record joining an OBJECT to an OPENINGPERIOD through two integer keys,
 * serialized as a data contract. While ModelFillCompleted is false, each scalar setter also sets
 * its matching _filled flag, which records which properties were assigned during population.
 * Assigning a navigation property runs a fixup that moves this record from the old parent's
 * collection to the new parent's collection and copies the parent's key. Changing a key to a value
 * that differs from the loaded parent's key drops that parent reference.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model
{
	[DataServiceKey("Object_OpeningPeriod_id")]
	[Serializable()]
	[DataServiceEntity()]
	[DataContract(IsReference=true)]
	public class OBJECT_OPENINGPERIOD : IW10Entity
	{

		[DataMember(Order=1)]
		public bool ModelFillCompleted { get; set; }
		// PK
		private int _object_OpeningPeriod_id;
		[DataMember(Order=2)]
		public int Object_OpeningPeriod_id
		{
			get { return _object_OpeningPeriod_id; }
			set
			{
				_object_OpeningPeriod_id = value;
						// The flag is raised only while ModelFillCompleted is false. Once it is
						// true, later assignments leave the _filled flags unchanged.
						if (!ModelFillCompleted)
				{
					Object_OpeningPeriod_id_filled = true;
				}
			}
		}
		[DataMember(Order=3)]
		public bool Object_OpeningPeriod_id_filled { get; set; }

		// FK to OBJECT
		private int _object_id;
		[Required]
		[DataMember(Order=4)]
		public int Object_id
		{
			get { return _object_id; }
			set
			{
				// Assigning the current value returns early, so the parent reference and the
				// _filled flag stay untouched.
				if (_object_id != value)
				{
					// Setting OBJECT to null runs FixupOBJECT, which removes this record from the
					// old parent's collection. Because OBJECT is then null, the fixup does not
					// write the old key back before the new value is stored.
					if (OBJECT != null && OBJECT.Object_id != value)
					{
						OBJECT = null;
					}
					_object_id = value;
						if (!ModelFillCompleted)
					{
						Object_id_filled = true;
					}
				}
			}
		}
		[DataMember(Order=5)]
		public bool Object_id_filled { get; set; }

		// FK to OPENINGPERIOD
		private int _schedule_id;
		[Required]
		[DataMember(Order=6)]
		public int Schedule_id
		{
			get { return _schedule_id; }
			set
			{
				if (_schedule_id != value)
				{
					if (OPENINGPERIOD != null && OPENINGPERIOD.Schedule_id != value)
					{
						OPENINGPERIOD = null;
					}
					_schedule_id = value;
						if (!ModelFillCompleted)
					{
						Schedule_id_filled = true;
					}
				}
			}
		}
		[DataMember(Order=7)]
		public bool Schedule_id_filled { get; set; }

		/// <summary>
		/// The current local time is stored at construction. Because the setter is bypassed,
		/// RecordCreated_filled stays false until RecordCreated is assigned.
		/// </summary>
		DateTime _recordCreated=System.DateTime.Now;
		[DataMember(Order=8)]
		public System.DateTime RecordCreated
		{
			get { return _recordCreated; }
			set {
				_recordCreated = value;
						if (!ModelFillCompleted)
				{
					RecordCreated_filled = true;
				}
			}
		}
		[DataMember(Order=9)]
		public bool RecordCreated_filled { get; set; }

		DateTime _recordModified=System.DateTime.Now;
		[DataMember(Order=10)]
		public System.DateTime RecordModified
		{
			get { return _recordModified; }
			set {
				_recordModified = value;
						if (!ModelFillCompleted)
				{
					RecordModified_filled = true;
				}
			}
		}
		[DataMember(Order=11)]
		public bool RecordModified_filled { get; set; }

		private int? _userSession_id;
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
		[DataMember(Order=13)]
		public bool UserSession_id_filled { get; set; }

		private OBJECT _oBJECT;
		[DataMember(Order=14)]
		public virtual OBJECT OBJECT
		{
			get { return _oBJECT; }
			set
			{
				// The check compares references, so assigning the same instance skips the fixup
				// and the collection is not changed twice.
				if (!ReferenceEquals(_oBJECT, value))
				{
					var previousValue = _oBJECT;
					_oBJECT = value;
					FixupOBJECT(previousValue);
				}
			}
		}
		private OPENINGPERIOD _oPENINGPERIOD;
		[DataMember(Order=15)]
		public virtual OPENINGPERIOD OPENINGPERIOD
		{
			get { return _oPENINGPERIOD; }
			set
			{
				if (!ReferenceEquals(_oPENINGPERIOD, value))
				{
					var previousValue = _oPENINGPERIOD;
					_oPENINGPERIOD = value;
					FixupOPENINGPERIOD(previousValue);
				}
			}
		}

		// foreign keys pointing at OBJECT
		private void FixupOBJECT(OBJECT previousValue)
		{
			// If the old parent's collection is read-only, it is replaced by a FixupCollection
			// copy so that the Remove below can succeed.
			if (previousValue != null && previousValue.OBJECT_OPENINGPERIOD.IsReadOnly)
			{
				FixupCollection<OBJECT_OPENINGPERIOD> fixupCollection = new FixupCollection<OBJECT_OPENINGPERIOD>();
				foreach(OBJECT_OPENINGPERIOD e in previousValue.OBJECT_OPENINGPERIOD)
				{
					fixupCollection.Add(e);
				}
				previousValue.OBJECT_OPENINGPERIOD = fixupCollection;
			}
			if (previousValue != null && previousValue.OBJECT_OPENINGPERIOD.Contains(this))
			{
				previousValue.OBJECT_OPENINGPERIOD.Remove(this);
			}
			if (OBJECT != null)
			{
				if (!OBJECT.OBJECT_OPENINGPERIOD.Contains(this))
				{
					OBJECT.OBJECT_OPENINGPERIOD.Add(this);
				}
				// For example, assigning an OBJECT whose Object_id is 7 while Object_id is 3 sets
				// Object_id to 7. The Object_id setter then finds matching keys and keeps the
				// reference.
				if (Object_id != OBJECT.Object_id)
				{
					Object_id = OBJECT.Object_id;
				}
			}
		}

		// foreign keys pointing at OPENINGPERIOD
		private void FixupOPENINGPERIOD(OPENINGPERIOD previousValue)
		{
			// Follows the same steps as FixupOBJECT, applied to OPENINGPERIOD and Schedule_id.
			if (previousValue != null && previousValue.OBJECT_OPENINGPERIOD.IsReadOnly)
			{
				FixupCollection<OBJECT_OPENINGPERIOD> fixupCollection = new FixupCollection<OBJECT_OPENINGPERIOD>();
				foreach(OBJECT_OPENINGPERIOD e in previousValue.OBJECT_OPENINGPERIOD)
				{
					fixupCollection.Add(e);
				}
				previousValue.OBJECT_OPENINGPERIOD = fixupCollection;
			}
			if (previousValue != null && previousValue.OBJECT_OPENINGPERIOD.Contains(this))
			{
				previousValue.OBJECT_OPENINGPERIOD.Remove(this);
			}
			if (OPENINGPERIOD != null)
			{
				if (!OPENINGPERIOD.OBJECT_OPENINGPERIOD.Contains(this))
				{
					OPENINGPERIOD.OBJECT_OPENINGPERIOD.Add(this);
				}
				if (Schedule_id != OPENINGPERIOD.Schedule_id)
				{
					Schedule_id = OPENINGPERIOD.Schedule_id;
				}
			}
		}
		/// <summary>
		/// Order 100 places this member after every other member in the serialized contract.
		/// </summary>
		[DataMember(Order=100)]
		public bool MustDelete { get; set; }
	}
}
