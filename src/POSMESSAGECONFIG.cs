/*
 * Serializable data-service entity holding an ItemEnabled flag for a pair of POS ids (FromPos_id
 * with POS, ToPos_id with POS1), plus audit stamps and a session id. Each scalar setter sets its
 * _filled flag only while ModelFillCompleted is false. A POS reference and its key stay in step in
 * both directions. Assigning a reference moves this record between the POS's POSMESSAGECONFIG or
 * POSMESSAGECONFIG1 collections and copies Pos_id into the key. Assigning a different key detaches
 * a POS whose Pos_id no longer matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
	[DataContract(IsReference=true)]
	[Serializable()]
	[DataServiceEntity]
	[DataServiceKeyAttribute(new String[]{"PosMessageConfig_id"})]
	public class POSMESSAGECONFIG : IW10Entity
	{
		private int _posMessageConfig_id;
		
		[DataMember(Order=1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order=2)]
		public int PosMessageConfig_id
		{
			get { return _posMessageConfig_id; }
			set
			{
				_posMessageConfig_id = value;
				if (!ModelFillCompleted)
				{
					PosMessageConfig_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=3)]
		public bool PosMessageConfig_id_filled { get; set; }
		private int _fromPos_id;
		
		[DataMember(Order=4)]
		[RequiredAttribute()]
		public int FromPos_id
		{
			get { return _fromPos_id; }
			set
			{
				// Unchanged values return early, leaving POS and FromPos_id_filled untouched; a
				// changed value first clears POS when its Pos_id differs, which runs FixupPOS to
				// remove this record from that POS's collection.
				if (_fromPos_id != value)
				{
					if (POS != null)
					{
						if (POS.Pos_id != value)
						{
							POS = null;
						}
					}
					_fromPos_id = value;
					if (!ModelFillCompleted)
					{
						FromPos_id_filled = true;
					}
				}
			}
		}
		
		[DataMember(Order=5)]
		public bool FromPos_id_filled { get; set; }
		private int _toPos_id;
		
		[DataMember(Order=6)]
		[RequiredAttribute()]
		public int ToPos_id
		{
			get { return _toPos_id; }
			set
			{
				// Same rule as FromPos_id, applied to POS1 and its POSMESSAGECONFIG1 collection.
				if (_toPos_id != value)
				{
					if (POS1 != null)
					{
						if (POS1.Pos_id != value)
						{
							POS1 = null;
						}
					}
					_toPos_id = value;
					if (!ModelFillCompleted)
					{
						ToPos_id_filled = true;
					}
				}
			}
		}
		
		[DataMember(Order=7)]
		public bool ToPos_id_filled { get; set; }
		private bool _itemEnabled;
		
		[DataMember(Order=8)]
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
		
		[DataMember(Order=9)]
		public bool ItemEnabled_filled { get; set; }
		// Both audit stamps default to the local clock time when the object is constructed.
		private System.DateTime _recordCreated = DateTime.Now;
		
		[DataMember(Order=10)]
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
		
		[DataMember(Order=11)]
		public bool RecordCreated_filled { get; set; }
		private System.DateTime _recordModified = DateTime.Now;
		
		[DataMember(Order=12)]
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
		
		[DataMember(Order=13)]
		public bool RecordModified_filled { get; set; }
		private Nullable<int> _userSession_id;
		
		[DataMember(Order=14)]
		public Nullable<int> UserSession_id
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
		
		[DataMember(Order=15)]
		public bool UserSession_id_filled { get; set; }
		
		[DataMember(Order=16)]
		public virtual POS POS
		{
			get { return _pOS; }
			set
			{
				// Only a different instance triggers FixupPOS; the previous value is handed over
				// so this record can be unlinked from it.
				if (!ReferenceEquals(_pOS, value))
				{
					var previousValue = _pOS;
					_pOS = value;
					FixupPOS(previousValue);
				}
			}
		}
		private POS _pOS;
		
		[DataMember(Order=17)]
		public virtual POS POS1
		{
			get { return _pOS1; }
			set
			{
				if (!ReferenceEquals(_pOS1, value))
				{
					var previousValue = _pOS1;
					_pOS1 = value;
					FixupPOS1(previousValue);
				}
			}
		}
		private POS _pOS1;
		
		private void FixupPOS(POS previousValue)
		{
			// If the old POS exposes a read-only collection, it is replaced by a FixupCollection
			// holding the same items before Remove is called.
			if (previousValue != null && previousValue.POSMESSAGECONFIG.IsReadOnly)
			{
				var replacementCollection = new FixupCollection<POSMESSAGECONFIG>();
				foreach (var item in previousValue.POSMESSAGECONFIG)
					replacementCollection.Add(item);
				previousValue.POSMESSAGECONFIG = replacementCollection;
			}
			if (previousValue != null && previousValue.POSMESSAGECONFIG.Contains(this))
			{
				previousValue.POSMESSAGECONFIG.Remove(this);
			}
			// The new POS receives this record once, then FromPos_id takes its Pos_id; the key
			// setter keeps POS because the ids now match.
			if (POS != null)
			{
				if (!POS.POSMESSAGECONFIG.Contains(this))
				{
					POS.POSMESSAGECONFIG.Add(this);
				}
				if (FromPos_id != POS.Pos_id)
				{
					FromPos_id = POS.Pos_id;
				}
			}
		}

		// Mirror of FixupPOS for POS1, POSMESSAGECONFIG1 and ToPos_id; setting POS1 to null only
		// unlinks the old POS and leaves ToPos_id as it was.
		private void FixupPOS1(POS previousValue)
		{
			if (previousValue != null && previousValue.POSMESSAGECONFIG1.IsReadOnly)
			{
				var replacementCollection = new FixupCollection<POSMESSAGECONFIG>();
				foreach (var item in previousValue.POSMESSAGECONFIG1)
					replacementCollection.Add(item);
				previousValue.POSMESSAGECONFIG1 = replacementCollection;
			}
			if (previousValue != null && previousValue.POSMESSAGECONFIG1.Contains(this))
			{
				previousValue.POSMESSAGECONFIG1.Remove(this);
			}
			if (POS1 != null)
			{
				if (!POS1.POSMESSAGECONFIG1.Contains(this))
				{
					POS1.POSMESSAGECONFIG1.Add(this);
				}
				if (ToPos_id != POS1.Pos_id)
				{
					ToPos_id = POS1.Pos_id;
				}
			}
		}

	}
}
