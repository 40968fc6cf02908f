/*
 * An entity linking one mailing to one person, with a byte handling status, creation and
 * modification timestamps and an optional session id. Each scalar setter raises a matching
 * *_filled flag while ModelFillCompleted is false, so the flags record which fields were assigned
 * before filling was marked complete. The Mailing_id and Person_id keys are kept in step with the
 * MAILING and PERSON references. Setting a reference runs a fixup that moves this entity from the
 * old parent's MAILING_PERSON collection to the new one's and copies the new parent's key. Setting
 * a key to a value that no longer matches the loaded reference drops that reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[System.Data.Services.Common.DataServiceEntityAttribute]
	[System.Data.Services.Common.DataServiceKeyAttribute("Mailing_Person_id")]
	public class MAILING_PERSON: IW10Entity
	{
		/// <summary>
		/// Both timestamps start at construction time, so a new instance carries a value even
		/// though neither RecordCreated_filled nor RecordModified_filled is raised by these
		/// defaults.
		/// </summary>
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
	
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public bool ModelFillCompleted { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int Mailing_Person_id 
		{
			get { return _mailing_Person_id; }
			// The filled flag is only raised, never cleared: once ModelFillCompleted is true,
			// later assignments leave the flags as they were.
			set { _mailing_Person_id = value; if(!ModelFillCompleted) {Mailing_Person_id_filled = true;}}
		}
		private int _mailing_Person_id;
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public bool Mailing_Person_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[Required]
		public int Mailing_id 
		{
			get { return _mailing_id; }
			set
			{
				// Assigning the current value returns early and does not raise Mailing_id_filled,
				// unlike Mailing_Person_id, which marks itself on every assignment.
				if (_mailing_id != value)
				{
					// With MAILING loaded as mailing 5, setting Mailing_id to 7 sets MAILING to
					// null, which runs FixupMAILING and removes this entity from mailing 5's
					// collection before the new key is stored.
					if (MAILING != null && MAILING.Mailing_id != value)
					{
						MAILING = null;
					}
					_mailing_id = value; if(!ModelFillCompleted) {Mailing_id_filled = true;}
				}
			}
		}
		private int _mailing_id;
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public bool Mailing_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[Required]
		public int Person_id 
		{
			get { return _person_id; }
			set
			{
				if (_person_id != value)
				{
					if (PERSON != null && PERSON.Person_id != value)
					{
						PERSON = null;
					}
					_person_id = value; if(!ModelFillCompleted) {Person_id_filled = true;}
				}
			}
		}
		private int _person_id;
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public bool Person_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public byte HandlingStatus 
		{
			get { return _handlingStatus; }
			set { _handlingStatus = value; if(!ModelFillCompleted) {HandlingStatus_filled = true;}}
		}
		private byte _handlingStatus;
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public bool HandlingStatus_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.DateTime RecordCreated 
		{
			get { return _recordCreated; }
			set { _recordCreated = value; if(!ModelFillCompleted) {RecordCreated_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public bool RecordCreated_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.DateTime RecordModified 
		{
			get { return _recordModified; }
			set { _recordModified = value; if(!ModelFillCompleted) {RecordModified_filled = true;}}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public bool RecordModified_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public Nullable<int> UserSession_id 
		{
			get { return _userSession_id; }
			set { _userSession_id = value; if(!ModelFillCompleted) {UserSession_id_filled = true;}}
		}
		private Nullable<int> _userSession_id;
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public bool UserSession_id_filled { get; set; }
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public virtual MAILING MAILING
		{
			get { return _mAILING; }
			set
			{
				// Identity comparison: reassigning the same object skips the fixup entirely.
				if (!ReferenceEquals(_mAILING, value))
				{
					var previousValue = _mAILING;
					_mAILING = value;
					FixupMAILING(previousValue);
				}
			}
		}
		private MAILING _mAILING;
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public virtual PERSON PERSON
		{
			get { return _pERSON; }
			set
			{
				if (!ReferenceEquals(_pERSON, value))
				{
					var previousValue = _pERSON;
					_pERSON = value;
					FixupPERSON(previousValue);
				}
			}
		}
		private PERSON _pERSON;

		private void FixupMAILING(MAILING previousValue)
		{
			// A read-only collection on the old parent is replaced by a writable FixupCollection
			// copy so that the Remove below can run.
			if (previousValue != null && previousValue.MAILING_PERSON.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<MAILING_PERSON>();
				foreach (var item in previousValue.MAILING_PERSON)
				{
					collectionCopy.Add(item);
				}
				previousValue.MAILING_PERSON = collectionCopy;
			}

			if (previousValue != null && previousValue.MAILING_PERSON.Contains(this))
			{
				previousValue.MAILING_PERSON.Remove(this);
			}

			// When the key is copied from the new parent, the Mailing_id setter finds MAILING
			// already carrying that key and leaves the reference alone, so the two setters do not
			// call each other endlessly.
			if (MAILING != null)
			{
				if (!MAILING.MAILING_PERSON.Contains(this))
				{
					MAILING.MAILING_PERSON.Add(this);
				}
								if (Mailing_id != MAILING.Mailing_id)
				{
					Mailing_id = MAILING.Mailing_id;
				}
			}
		}

		private void FixupPERSON(PERSON previousValue)
		{
			if (previousValue != null && previousValue.MAILING_PERSON.IsReadOnly)
			{
				var collectionCopy = new FixupCollection<MAILING_PERSON>();
				foreach (var item in previousValue.MAILING_PERSON)
				{
					collectionCopy.Add(item);
				}
				previousValue.MAILING_PERSON = collectionCopy;
			}

			if (previousValue != null && previousValue.MAILING_PERSON.Contains(this))
			{
				previousValue.MAILING_PERSON.Remove(this);
			}

			if (PERSON != null)
			{
				if (!PERSON.MAILING_PERSON.Contains(this))
				{
					PERSON.MAILING_PERSON.Add(this);
				}
								if (Person_id != PERSON.Person_id)
				{
					Person_id = PERSON.Person_id;
				}
			}
		}
		/// <summary>
		/// Stored in HandlingStatus as a byte; the error codes begin at 100, above the normal
		/// states.
		/// </summary>
		public enum HandlingStatusEnum
		{
			Undefined = 0,
			Unhandled = 1,
			Handled = 2,
			Error = 100,
			Error_InvalidEmailAddress = 101,
			Error_MailingExpired = 102
		}

		/// <summary>
		/// Typed view of HandlingStatus that is not mapped to storage; both directions convert
		/// through EnumHelper.
		/// </summary>
		[NotMapped]
		public HandlingStatusEnum HandlingStatus_t
		{
			get { return EnumHelper.ByteToEnum<HandlingStatusEnum>(HandlingStatus); }
			set { HandlingStatus = EnumHelper.EnumToByte<HandlingStatusEnum>(value); }
		}
	}
}
