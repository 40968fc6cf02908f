/*
 * Represents one link row joining a CLOSINGPERIOD to a group, with a foreign key and a navigation
 * reference for each side. Key setters drop a reference whose own key no longer matches. Reference
 * setters move this row between the parents' CLOSINGPERIOD_CLOSINGPERIODGROUP lists and copy the
 * parent's key into the row. The CLOSINGPERIOD side is matched on Schedule_id, not on an id named
 * after it. Setters raise their _filled flag only while ModelFillCompleted is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model
{
			[Serializable]
			[DataContract(IsReference = true)]
			[DataServiceEntity]
		[DataServiceKey("ClosingPeriod_ClosingPeriodGroup_id")]
		public class CLOSINGPERIOD_CLOSINGPERIODGROUP : IW10Entity
		{
				private int _closingPeriod_ClosingPeriodGroup_id;
				[DataMember(Order = 1)]
				public bool ModelFillCompleted { get; set; }
		private int _schedule_id;
		private int _closingPeriodGroup_id;
		private System.Nullable<int> _userSession_id;

		[DataMember(Order = 2)]
		public int ClosingPeriod_ClosingPeriodGroup_id
		{
				get { return _closingPeriod_ClosingPeriodGroup_id; }
				set
				{
						_closingPeriod_ClosingPeriodGroup_id = value;
						if (!ModelFillCompleted)
						{
								ClosingPeriod_ClosingPeriodGroup_id_filled = true;
						}
				}
		}
		[DataMember(Order = 3)]
		public bool ClosingPeriod_ClosingPeriodGroup_id_filled { get; set; }

		[DataMember(Order = 4)]
		[Required]			public int Schedule_id 
		{
				get { return _schedule_id; }
				set 
				{
						// Changing Schedule_id to a value other than the attached CLOSINGPERIOD's
						// Schedule_id clears that reference, which through FixupCLOSINGPERIOD
						// removes this row from that period's list; assigning the same value is
						// ignored and raises no flag.
						if (_schedule_id != value)
						{
								if (CLOSINGPERIOD != null && CLOSINGPERIOD.Schedule_id != value)
								{
										CLOSINGPERIOD = null;
								}
								_schedule_id = value;
								if (!ModelFillCompleted)
								{
										Schedule_id_filled = true;
								}
						}
				}
		}
		[DataMember(Order = 5)]
		public bool Schedule_id_filled { get; set; }

		[DataMember(Order = 6)]
		[Required]			public int ClosingPeriodGroup_id 
		{
				get { return _closingPeriodGroup_id; }
				set 
				{
						// Same rule for the group side; because the reference is cleared first,
						// the group's collection handler finds the removed row no longer pointing
						// there and leaves it alone.
						if (_closingPeriodGroup_id != value)
						{
								if (CLOSINGPERIODGROUP != null && CLOSINGPERIODGROUP.ClosingPeriodGroup_id != value)
								{
										CLOSINGPERIODGROUP = null;
								}
								_closingPeriodGroup_id = value;
								if (!ModelFillCompleted)
								{
										ClosingPeriodGroup_id_filled = true;
								}
						}
				}
		}
		[DataMember(Order = 7)]
		public bool ClosingPeriodGroup_id_filled { get; set; }

		private System.DateTime _recordCreated = System.DateTime.Now;
		[DataMember(Order = 8)]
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
		[DataMember(Order = 9)]
		public bool RecordCreated_filled { get; set; }

		/// <summary>
		/// Like RecordCreated, this starts at the local time of construction, and no other setter
		/// in this class updates it.
		/// </summary>
		private System.DateTime _recordModified = System.DateTime.Now;
		[DataMember(Order = 10)]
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
		[DataMember(Order = 11)]
		public bool RecordModified_filled { get; set; }

		[DataMember(Order = 12)]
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
		[DataMember(Order = 13)]
		public bool UserSession_id_filled { get; set; }

		private CLOSINGPERIOD _cLOSINGPERIOD;
		[DataMember(Order = 14)]
		public virtual CLOSINGPERIOD CLOSINGPERIOD
		{
				get
				{
						return _cLOSINGPERIOD;
				}
				set
				{
						// The old period is kept so its list can drop this row after the new one
						// is stored.
						if (!ReferenceEquals(_cLOSINGPERIOD, value))
						{
								var previousValue = _cLOSINGPERIOD;
								_cLOSINGPERIOD = value;
								FixupCLOSINGPERIOD(previousValue);
						}
				}
		}

		private CLOSINGPERIODGROUP _cLOSINGPERIODGROUP;
		[DataMember(Order = 15)]
		public virtual CLOSINGPERIODGROUP CLOSINGPERIODGROUP
		{
				get
				{
						return _cLOSINGPERIODGROUP;
				}
				set
				{
						if (!ReferenceEquals(_cLOSINGPERIODGROUP, value))
						{
								var previousValue = _cLOSINGPERIODGROUP;
								_cLOSINGPERIODGROUP = value;
								FixupCLOSINGPERIODGROUP(previousValue);
						}
				}
		}

		private void FixupCLOSINGPERIOD(CLOSINGPERIOD previousValue)
		{
				// If the old period's list is read-only, it is replaced by an editable
				// FixupCollection with the same items so that the Remove below can run.
				if (previousValue != null 
							&& previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP.IsReadOnly)
				{
						var collection = new FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>();
						foreach (var item in previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP)
						{
								collection.Add(item);
						}
						previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP = collection;
				}

				if (previousValue != null && previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP.Contains(this))
				{
						previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP.Remove(this);
				}

				// Add is skipped when the row is already listed. Schedule_id is copied only after
				// the reference is set, so the key setter finds a match and keeps the reference.
				if (CLOSINGPERIOD != null)
				{
						if (!CLOSINGPERIOD.CLOSINGPERIOD_CLOSINGPERIODGROUP.Contains(this))
						{
								CLOSINGPERIOD.CLOSINGPERIOD_CLOSINGPERIODGROUP.Add(this);
						}
						if (Schedule_id != CLOSINGPERIOD.Schedule_id)
						{
								Schedule_id = CLOSINGPERIOD.Schedule_id;
						}
				}
		}

		private void FixupCLOSINGPERIODGROUP(CLOSINGPERIODGROUP previousValue)
		{
				if (previousValue != null 
							&& previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP.IsReadOnly)
				{
						var collection = new FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>();
						foreach (var item in previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP)
						{
								collection.Add(item);
						}
						previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP = collection;
				}

				if (previousValue != null && previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP.Contains(this))
				{
						previousValue.CLOSINGPERIOD_CLOSINGPERIODGROUP.Remove(this);
				}

				if (CLOSINGPERIODGROUP != null)
				{
						if (!CLOSINGPERIODGROUP.CLOSINGPERIOD_CLOSINGPERIODGROUP.Contains(this))
						{
								CLOSINGPERIODGROUP.CLOSINGPERIOD_CLOSINGPERIODGROUP.Add(this);
						}
						// Example: attaching a group whose ClosingPeriodGroup_id is 9 to a row
						// holding 4 adds the row to the group's list. The group's handler then
						// assigns the same group again, which does nothing because the reference
						// is unchanged, and then the key becomes 9.
						if (ClosingPeriodGroup_id != CLOSINGPERIODGROUP.ClosingPeriodGroup_id)
						{
								ClosingPeriodGroup_id = CLOSINGPERIODGROUP.ClosingPeriodGroup_id;
						}
				}
		}

		}

}
