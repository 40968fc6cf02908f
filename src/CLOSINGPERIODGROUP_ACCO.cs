/*
 * Represents one link row between a group and an ACCO entry, holding both foreign keys and both
 * navigation references and keeping them consistent. Setting a key to a value that differs from
 * the attached object's key drops that reference. Setting a reference adds this row to the new
 * parent's CLOSINGPERIODGROUP_ACCO list, removes it from the old parent's list, and copies the
 * parent's key into the matching id. Each setter raises its _filled flag only while
 * ModelFillCompleted is false.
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
		[DataServiceKey("ClosingPeriodGroup_Acco_id")]
		public class CLOSINGPERIODGROUP_ACCO : IW10Entity
		{
				private int _closingPeriodGroup_Acco_id;
				[DataMember(Order = 1)]
				public bool ModelFillCompleted { get; set; }
		private int _closingPeriodGroup_id;
		private int _acco_id;
		private System.Nullable<int> _userSession_id;

		[DataMember(Order = 2)]
		public int ClosingPeriodGroup_Acco_id
		{
				get { return _closingPeriodGroup_Acco_id; }
				set
				{
						_closingPeriodGroup_Acco_id = value;
						if (!ModelFillCompleted)
						{
								ClosingPeriodGroup_Acco_id_filled = true;
						}
				}
		}
		[DataMember(Order = 3)]
		public bool ClosingPeriodGroup_Acco_id_filled { get; set; }

		[DataMember(Order = 4)]
		[Required]			public int ClosingPeriodGroup_id 
		{
				get { return _closingPeriodGroup_id; }
				set 
				{
						// Assigning the current value changes nothing and raises no flag. Example:
						// the row has key 3 and a group with id 3 attached; setting 7 drops the
						// group reference, removing the row from that group's list, before storing
						// 7, while setting 3 is ignored.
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
		[DataMember(Order = 5)]
		public bool ClosingPeriodGroup_id_filled { get; set; }

		[DataMember(Order = 6)]
		[Required]			public int Acco_id 
		{
				get { return _acco_id; }
				set 
				{
						if (_acco_id != value)
						{
								// Same rule for the ACCO side: a mismatched key detaches the ACCO
								// reference first.
								if (ACCO != null && ACCO.Acco_id != value)
								{
										ACCO = null;
								}
								_acco_id = value;
								if (!ModelFillCompleted)
								{
										Acco_id_filled = true;
								}
						}
				}
		}
		[DataMember(Order = 7)]
		public bool Acco_id_filled { get; set; }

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

		private CLOSINGPERIODGROUP _cLOSINGPERIODGROUP;
		[DataMember(Order = 14)]
		public virtual CLOSINGPERIODGROUP CLOSINGPERIODGROUP
		{
				get
				{
						return _cLOSINGPERIODGROUP;
				}
				set
				{
						// Only a different instance triggers fixup; the old value is captured
						// first so the fixup can take the row out of the previous group's list.
						if (!ReferenceEquals(_cLOSINGPERIODGROUP, value))
						{
								var previousValue = _cLOSINGPERIODGROUP;
								_cLOSINGPERIODGROUP = value;
								FixupCLOSINGPERIODGROUP(previousValue);
						}
				}
		}

		private ACCO _aCCO;
		[DataMember(Order = 15)]
		public virtual ACCO ACCO
		{
				get
				{
						return _aCCO;
				}
				set
				{
						if (!ReferenceEquals(_aCCO, value))
						{
								var previousValue = _aCCO;
								_aCCO = value;
								FixupACCO(previousValue);
						}
				}
		}

		private void FixupCLOSINGPERIODGROUP(CLOSINGPERIODGROUP previousValue)
		{
				// A read-only list on the old parent would refuse Remove, so its items are copied
				// into a new FixupCollection, which the group's setter then wires to its change
				// handler.
				if (previousValue != null 
							&& previousValue.CLOSINGPERIODGROUP_ACCO.IsReadOnly)
				{
						var collection = new FixupCollection<CLOSINGPERIODGROUP_ACCO>();
						foreach (var item in previousValue.CLOSINGPERIODGROUP_ACCO)
						{
								collection.Add(item);
						}
						previousValue.CLOSINGPERIODGROUP_ACCO = collection;
				}

				// Contains guards this removal and the Add below, so when the group's own
				// collection handler started the change, the row is neither removed nor added
				// twice.
				if (previousValue != null && previousValue.CLOSINGPERIODGROUP_ACCO.Contains(this))
				{
						previousValue.CLOSINGPERIODGROUP_ACCO.Remove(this);
				}

				if (CLOSINGPERIODGROUP != null)
				{
						if (!CLOSINGPERIODGROUP.CLOSINGPERIODGROUP_ACCO.Contains(this))
						{
								CLOSINGPERIODGROUP.CLOSINGPERIODGROUP_ACCO.Add(this);
						}
						// The key is written only after the reference is stored, so the key setter
						// sees a matching group id and keeps the reference. Example: attaching a
						// group with id 5 to a row with key 0 adds the row to that group's list,
						// then sets the key to 5.
						if (ClosingPeriodGroup_id != CLOSINGPERIODGROUP.ClosingPeriodGroup_id)
						{
								ClosingPeriodGroup_id = CLOSINGPERIODGROUP.ClosingPeriodGroup_id;
						}
				}
		}

		private void FixupACCO(ACCO previousValue)
		{
				if (previousValue != null 
							&& previousValue.CLOSINGPERIODGROUP_ACCO.IsReadOnly)
				{
						var collection = new FixupCollection<CLOSINGPERIODGROUP_ACCO>();
						foreach (var item in previousValue.CLOSINGPERIODGROUP_ACCO)
						{
								collection.Add(item);
						}
						previousValue.CLOSINGPERIODGROUP_ACCO = collection;
				}

				if (previousValue != null && previousValue.CLOSINGPERIODGROUP_ACCO.Contains(this))
				{
						previousValue.CLOSINGPERIODGROUP_ACCO.Remove(this);
				}

				// Mirrors the group case for ACCO, syncing Acco_id from the attached ACCO.
				if (ACCO != null)
				{
						if (!ACCO.CLOSINGPERIODGROUP_ACCO.Contains(this))
						{
								ACCO.CLOSINGPERIODGROUP_ACCO.Add(this);
						}
						if (Acco_id != ACCO.Acco_id)
						{
								Acco_id = ACCO.Acco_id;
						}
				}
		}

		}

}
