/*
 * Holds one row linking a student, by person id, to a certificate, with an optional message, audit
 * timestamps and a session id. Each scalar setter raises a matching _filled flag, but only while
 * ModelFillCompleted is false. Foreign-key ids and navigation objects are kept in step both ways.
 * Assigning an id that disagrees with the loaded object drops that object. Assigning an object
 * runs a Fixup method that moves this row between the parents' STUDENT_CERTIFICATE collections and
 * copies the parent's id back. The shared _settingFK flag marks when a navigation change was
 * caused by an id setter.
 */
namespace GaldaRex.Model
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Services.Common;
	using System.Runtime.Serialization;
	using Newtonsoft.Json;
	
	/// <summary>
	/// IsReference = true makes the data contract serializer keep object identity, so the two-way
	/// links between this row and its parents are written as references rather than nested copies.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = true)]
	[DataServiceEntity, DataServiceKey("Student_Certificate_id")]
	public class STUDENT_CERTIFICATE : IW10Entity
	{
		private int _student_Certificate_id;
		private int _person_id;
		private int _certificate_id;
		/// <summary>
		/// Starts at the shared default date, while RecordCreated and RecordModified take the clock
		/// time when the object is constructed.
		/// </summary>
		private System.DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE; 
		private Nullable<int> _message_id;
		private System.DateTime _recordCreated = DateTime.Now; 
		private System.DateTime _recordModified = DateTime.Now; 
		private Nullable<int> _userSession_id;
		
		private CERTIFICATE _cERTIFICATE;
		private STUDENT _sTUDENT;
		private MESSAGE _mESSAGE;
		/// <summary>
		/// True while an id setter runs; FixupMESSAGE reads it so that a MESSAGE cleared by the
		/// Message_id setter does not wipe the id being assigned.
		/// </summary>
		private bool _settingFK;
		
		/// <summary>
		/// Model is initially filled from database.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order = 2)]
		public int Student_Certificate_id
		{
			get
			{
				return _student_Certificate_id;
			}
			set
			{
				_student_Certificate_id = value;
				// This class only ever sets the _filled flags to true; once ModelFillCompleted is
				// true, later assignments leave them as they are.
				if (!ModelFillCompleted) Student_Certificate_id_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 3)]
		public bool Student_Certificate_id_filled { get; set; }
		
		[DataMember(Order = 4)]
		[Required]
		public int Person_id
		{
			get
			{
				return _person_id;
			}
			set
			{
				// The finally block resets _settingFK and raises Person_id_filled even if clearing
				// STUDENT throws. It raises the flag whether or not the value changed.
				try
				{
					_settingFK = true;
					if (_person_id != value)
					{
						// A loaded STUDENT with another id no longer matches and is dropped. For
						// example, with STUDENT.Person_id 7 and a value of 9, STUDENT becomes
						// null, which removes this row from that student's collection, and the
						// field becomes 9. When the ids agree, as when FixupSTUDENT calls back
						// here, the object is kept.
						if (STUDENT != null && STUDENT.Person_id != value)
						{
							STUDENT = null;
						}
						_person_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if (!ModelFillCompleted) Person_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 5)]
		public bool Person_id_filled { get; set; }
		
		[DataMember(Order = 6)]
		[Required]
		public int Certificate_id
		{
			get
			{
				return _certificate_id;
			}
			set
			{
				try
				{
					_settingFK = true;
					if (_certificate_id != value)
					{
						// A CERTIFICATE whose id differs is detached before the new id is stored,
						// following the same rule as Person_id.
						if (CERTIFICATE != null && CERTIFICATE.Certificate_id != value)
						{
							CERTIFICATE = null;
						}
						_certificate_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if (!ModelFillCompleted) Certificate_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 7)]
		public bool Certificate_id_filled { get; set; }
		
		[DataMember(Order = 8)]
		public System.DateTime TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				_timeStamp = value;
				if (!ModelFillCompleted) TimeStamp_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 9)]
		public bool TimeStamp_filled { get; set; }
		
		[DataMember(Order = 10)]
		public Nullable<int> Message_id
		{
			get
			{
				return _message_id;
			}
			set
			{
				try
				{
					_settingFK = true;
					if (_message_id != value)
					{
						// Clearing MESSAGE here runs FixupMESSAGE with _settingFK true, so its
						// else branch does not null the id; the field then takes the new value.
						if (MESSAGE != null && MESSAGE.Message_id != value)
						{
							MESSAGE = null;
						}
						_message_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if (!ModelFillCompleted) Message_id_filled = true;
				}
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 11)]
		public bool Message_id_filled { get; set; }
		
		[DataMember(Order = 12)]
		public System.DateTime RecordCreated
		{
			get
			{
				return _recordCreated;
			}
			set
			{
				_recordCreated = value;
				if (!ModelFillCompleted) RecordCreated_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 13)]
		public bool RecordCreated_filled { get; set; }
		
		[DataMember(Order = 14)]
		public System.DateTime RecordModified
		{
			get
			{
				return _recordModified;
			}
			set
			{
				_recordModified = value;
				if (!ModelFillCompleted) RecordModified_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 15)]
		public bool RecordModified_filled { get; set; }
		
		[DataMember(Order = 16)]
		public Nullable<int> UserSession_id
		{
			get
			{
				return _userSession_id;
			}
			set
			{
				_userSession_id = value;
				if (!ModelFillCompleted) UserSession_id_filled = true;
			}
		}
				
		/// <summary>
		/// Returns true if value has been loaded from database or has been asked to save.
		/// </summary>
		[DataMember(Order = 17)]
		public bool UserSession_id_filled { get; set; }
				
		[DataMember(Order = 18)]
		public virtual CERTIFICATE CERTIFICATE
		{
			get
			{
				return _cERTIFICATE;
			}
			set
			{
				// Reassigning the same instance does nothing. Otherwise the field is written
				// first, so FixupCERTIFICATE sees the new parent as CERTIFICATE and the old one as
				// previousValue.
				if (!ReferenceEquals(_cERTIFICATE, value))
				{
					var previousValue = _cERTIFICATE;
					_cERTIFICATE = value;
					FixupCERTIFICATE(previousValue);
				}
			}
		}
				
		[DataMember(Order = 19)]
		public virtual STUDENT STUDENT
		{
			get
			{
				return _sTUDENT;
			}
			set
			{
				if (!ReferenceEquals(_sTUDENT, value))
				{
					var previousValue = _sTUDENT;
					_sTUDENT = value;
					FixupSTUDENT(previousValue);
				}
			}
		}
				
		[DataMember(Order = 20)]
		public virtual MESSAGE MESSAGE
		{
			get
			{
				return _mESSAGE;
			}
			set
			{
				if (!ReferenceEquals(_mESSAGE, value))
				{
					var previousValue = _mESSAGE;
					_mESSAGE = value;
					FixupMESSAGE(previousValue);
				}
			}
		}

		private void FixupCERTIFICATE(CERTIFICATE previousValue)
		{
			// Nothing can be removed from a read-only collection on the old parent, so it is first
			// replaced by a FixupCollection holding the same items.
			if (previousValue != null && previousValue.STUDENT_CERTIFICATE.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_CERTIFICATE>();
                foreach (var item in previousValue.STUDENT_CERTIFICATE)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_CERTIFICATE = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_CERTIFICATE.Contains(this))
			{
				previousValue.STUDENT_CERTIFICATE.Remove(this);
			}
		
			if (CERTIFICATE != null)
			{
				// The Contains check keeps this row from being listed twice. The id is copied only
				// when it differs, and the Certificate_id setter then keeps the new object because
				// the ids match.
				if (!CERTIFICATE.STUDENT_CERTIFICATE.Contains(this))
				{
					CERTIFICATE.STUDENT_CERTIFICATE.Add(this);
				}
				if (Certificate_id != CERTIFICATE.Certificate_id)
				{
					Certificate_id = CERTIFICATE.Certificate_id;
				}
			}
		}
		
		/// <summary>
		/// Mirrors FixupCERTIFICATE for the student parent. Setting STUDENT to null leaves
		/// Person_id unchanged, because that id cannot be null.
		/// </summary>
		private void FixupSTUDENT(STUDENT previousValue)
		{
			if (previousValue != null && previousValue.STUDENT_CERTIFICATE.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_CERTIFICATE>();
                foreach (var item in previousValue.STUDENT_CERTIFICATE)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_CERTIFICATE = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_CERTIFICATE.Contains(this))
			{
				previousValue.STUDENT_CERTIFICATE.Remove(this);
			}
		
			if (STUDENT != null)
			{
				if (!STUDENT.STUDENT_CERTIFICATE.Contains(this))
				{
					STUDENT.STUDENT_CERTIFICATE.Add(this);
				}
				if (Person_id != STUDENT.Person_id)
				{
					Person_id = STUDENT.Person_id;
				}
			}
		}
		
		private void FixupMESSAGE(MESSAGE previousValue)
		{
			if (previousValue != null && previousValue.STUDENT_CERTIFICATE.IsReadOnly)
			{
                var replacement = new FixupCollection<STUDENT_CERTIFICATE>();
                foreach (var item in previousValue.STUDENT_CERTIFICATE)
                {
                    replacement.Add(item);
                }
                previousValue.STUDENT_CERTIFICATE = replacement;
			}
			if (previousValue != null && previousValue.STUDENT_CERTIFICATE.Contains(this))
			{
				previousValue.STUDENT_CERTIFICATE.Remove(this);
			}
		
			if (MESSAGE != null)
			{
				if (!MESSAGE.STUDENT_CERTIFICATE.Contains(this))
				{
					MESSAGE.STUDENT_CERTIFICATE.Add(this);
				}
				if (Message_id != MESSAGE.Message_id)
				{
					Message_id = MESSAGE.Message_id;
				}
			}
			else if (!_settingFK)
			{
				// Only an explicit MESSAGE = null clears the nullable id. For example, with
				// Message_id 4, setting MESSAGE to null makes Message_id null, whereas setting
				// Message_id to 6 detaches the old message but keeps 6.
				Message_id = null;
			}
		}
	}
	
}
