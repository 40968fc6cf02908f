/*
 * Serializable data-service entity linking a source POS (FromPos_id, POS) and a target POS
 * (ToPos_id, POS1) with a message id, severity, acknowledgement flag, session id and audit stamps.
 * Until ModelFillCompleted is set, assigning a scalar property also sets its matching _filled
 * flag, so callers can tell which fields were written. Each POS reference is kept in step with its
 * key: assigning a reference runs a fixup that moves this message between POS collections and
 * copies Pos_id into the key. Assigning a key that no longer matches the loaded POS detaches that
 * POS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.PosMessages.Enums;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
	[DataContract(IsReference=true)]
	[Serializable()]
	[DataServiceEntity]
	[DataServiceKeyAttribute(new String[]{"PosMessage_id"})]
	public class POSMESSAGE : IW10Entity
	{
		private int _posMessage_id;
		
		// Once true, setters still store values but stop raising _filled flags, so the flags
		// reflect only writes made before the fill was marked complete.
		[DataMember(Order=1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order=2)]
		public int PosMessage_id
		{
			get { return _posMessage_id; }
			set
			{
				_posMessage_id = value;
				if (!ModelFillCompleted)
				{
					PosMessage_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=3)]
		public bool PosMessage_id_filled { get; set; }
		private int _fromPos_id;
		
		[DataMember(Order=4)]
		[RequiredAttribute()]
		public int FromPos_id
		{
			get { return _fromPos_id; }
			set
			{
				// Writing the current id again does nothing, so it neither detaches POS nor sets
				// FromPos_id_filled.
				if (_fromPos_id != value)
				{
					// A loaded POS whose Pos_id differs from the new key is set to null, which
					// runs FixupPOS and removes this message from that POS's POSMESSAGE
					// collection; e.g. a POS with Pos_id 5 and a new key of 8 leaves POS null and
					// FromPos_id 8.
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
				if (_toPos_id != value)
				{
					// Mirrors FromPos_id for the target side: a mismatching POS1 is detached from
					// its POSMESSAGE1 collection before the key is stored.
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
		private int _messageId;
		
		[DataMember(Order=8)]
		public int MessageId
		{
			get { return _messageId; }
			set
			{
				_messageId = value;
				if (!ModelFillCompleted)
				{
					MessageId_filled = true;
				}
			}
		}
		
		[DataMember(Order=9)]
		public bool MessageId_filled { get; set; }
		private byte _severity;
		
		[DataMember(Order=10)]
		public byte Severity
		{
			get { return _severity; }
			set
			{
				_severity = value;
				if (!ModelFillCompleted)
				{
					Severity_filled = true;
				}
			}
		}
		
		[DataMember(Order=11)]
		public bool Severity_filled { get; set; }
		// Starts at the shared GaldaRexEntities.DEFAULT_DATE, while the two audit stamps below
		// start at the local time the object is constructed.
		private System.DateTime _timestamp = GaldaRexEntities.DEFAULT_DATE;
		
		[DataMember(Order=12)]
		public System.DateTime Timestamp
		{
			get { return _timestamp; }
			set
			{
				_timestamp = value;
				if (!ModelFillCompleted)
				{
					Timestamp_filled = true;
				}
			}
		}
		
		[DataMember(Order=13)]
		public bool Timestamp_filled { get; set; }
		private bool _acknowledged;
		
		[DataMember(Order=14)]
		public bool Acknowledged
		{
			get { return _acknowledged; }
			set
			{
				_acknowledged = value;
				if (!ModelFillCompleted)
				{
					Acknowledged_filled = true;
				}
			}
		}
		
		[DataMember(Order=15)]
		public bool Acknowledged_filled { get; set; }
		private System.DateTime _recordCreated = DateTime.Now;
		
		[DataMember(Order=16)]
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
		
		[DataMember(Order=17)]
		public bool RecordCreated_filled { get; set; }
		private System.DateTime _recordModified = DateTime.Now;
		
		[DataMember(Order=18)]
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
		
		[DataMember(Order=19)]
		public bool RecordModified_filled { get; set; }
		private Nullable<int> _userSession_id;
		
		[DataMember(Order=20)]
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
		
		[DataMember(Order=21)]
		public bool UserSession_id_filled { get; set; }
		
		[DataMember(Order=22)]
		public virtual POS POS
		{
			get { return _pOS; }
			set
			{
				// Reassigning the same instance skips the fixup, so collections and FromPos_id are
				// untouched.
				if (!ReferenceEquals(_pOS, value))
				{
					var previousValue = _pOS;
					_pOS = value;
					FixupPOS(previousValue);
				}
			}
		}
		private POS _pOS;
		
		[DataMember(Order=23)]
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
			// A read-only collection on the old POS is swapped for a FixupCollection copy with the
			// same items, so the Remove below does not act on a read-only collection.
			if (previousValue != null && previousValue.POSMESSAGE.IsReadOnly)
			{
				var replacementCollection = new FixupCollection<POSMESSAGE>();
				foreach (var item in previousValue.POSMESSAGE)
					replacementCollection.Add(item);
				previousValue.POSMESSAGE = replacementCollection;
			}
			if (previousValue != null && previousValue.POSMESSAGE.Contains(this))
			{
				previousValue.POSMESSAGE.Remove(this);
			}
			if (POS != null)
			{
				// The Contains check keeps this message from being added twice to the new POS's
				// collection.
				if (!POS.POSMESSAGE.Contains(this))
				{
					POS.POSMESSAGE.Add(this);
				}
				// The key is written through the FromPos_id setter, which sees POS already
				// matching and keeps it; e.g. assigning a POS with Pos_id 7 when the key is 3
				// makes the key 7.
				if (FromPos_id != POS.Pos_id)
				{
					FromPos_id = POS.Pos_id;
				}
			}
		}

		// Same steps as FixupPOS, applied to POS1, its POSMESSAGE1 collection and ToPos_id.
		private void FixupPOS1(POS previousValue)
		{
			if (previousValue != null && previousValue.POSMESSAGE1.IsReadOnly)
			{
				var replacementCollection = new FixupCollection<POSMESSAGE>();
				foreach (var item in previousValue.POSMESSAGE1)
					replacementCollection.Add(item);
				previousValue.POSMESSAGE1 = replacementCollection;
			}
			if (previousValue != null && previousValue.POSMESSAGE1.Contains(this))
			{
				previousValue.POSMESSAGE1.Remove(this);
			}
			if (POS1 != null)
			{
				if (!POS1.POSMESSAGE1.Contains(this))
				{
					POS1.POSMESSAGE1.Add(this);
				}
				if (ToPos_id != POS1.Pos_id)
				{
					ToPos_id = POS1.Pos_id;
				}
			}
		}

		// Without DataMember it is not part of the data contract; setting it writes through
		// MessageId, so MessageId_filled behaves as for a direct write.
		public PosMessageEnum PosMessage_t
		{
			get { return EnumHelper.ByteToEnum<PosMessageEnum>(MessageId); }
			set { MessageId = EnumHelper.EnumToByte(value); }
		}

		public string MessageText
		{
			get { return GaldaRexResource.Resource(PosMessage_t); }
		}

		public PosMessageSeverityEnum Severity_t
		{
			get { return EnumHelper.ByteToEnum<PosMessageSeverityEnum>(Severity); }
			set { Severity = EnumHelper.EnumToByte(value); }
		}
	}
}
