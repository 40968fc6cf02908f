namespace GaldaRex.Model
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Services.Common;
	using System.Runtime.Serialization;
	using System.Windows;
	using System.Xml.Serialization;
	using GaldaRex.Gpl;
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[DataContract(IsReference=true)]
	[Serializable()]
	[DataServiceKey("Message_id")]
	[DataServiceEntity()]
	public class EMAIL : IW10Entity
	{
		private int _message_id;
		private string _sender = "";
		private string _recipient = "";
		private string _subject = "";
		private byte _sendStatus;
		private System.DateTime _timeStampSent = GaldaRexEntities.DEFAULT_DATE;
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		private Nullable<int> _userSession_id;
		private ICollection<EMAIL_ATTACHMENT> _eMAIL_ATTACHMENT;
		private MESSAGE _mESSAGE;
		#region primitive properties
		
		[DataMember(Order=1)]
		public bool ModelFillCompleted
		{ get; set; }
		
		[DataMember(Order=2)]
		[Required()]
		public int Message_id
		{
			get
			{
				return _message_id;
			}
			set
			{
				if(_message_id != value)
				{
					if(MESSAGE != null)
					{
						if(MESSAGE.Message_id != value)
						{
							MESSAGE = null;
						}
					}
					_message_id = value;
					if(!ModelFillCompleted) Message_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=3)]
		public bool Message_id_filled
		{ get; set; }
		
		[DataMember(Order=4)]
		[MaxLength(200)]
		public string Sender
		{
			get
			{
				return _sender;
			}
			set
			{
				_sender = value != null ? value : string.Empty;
				if(!ModelFillCompleted) Sender_filled = true;
			}
		}
		
		[DataMember(Order=5)]
		public bool Sender_filled
		{ get; set; }
		
		[DataMember(Order=6)]
		[MaxLength(200)]
		public string Recipient
		{
			get
			{
				return _recipient;
			}
			set
			{
				_recipient = value != null ? value : string.Empty;
				if(!ModelFillCompleted) Recipient_filled = true;
			}
		}
		
		[DataMember(Order=7)]
		public bool Recipient_filled
		{ get; set; }
		
		[DataMember(Order=8)]
		[MaxLength(200)]
		public string Subject
		{
			get
			{
				return _subject;
			}
			set
			{
				_subject = value != null ? value : string.Empty;
				if(!ModelFillCompleted) Subject_filled = true;
			}
		}
		
		[DataMember(Order=9)]
		public bool Subject_filled
		{ get; set; }
		
		[NotMapped()]
		public SendStatusEnum SendStatus_t
		{
			get { return EnumHelper.ByteToEnum<SendStatusEnum>(SendStatus); }
			set { SendStatus = (byte)EnumHelper.EnumToByte<SendStatusEnum>(value); }
		}
		public enum SendStatusEnum { Undefined = 0, Created = 1, Sent = 2, Canceled = 10, Error = 100, }
		
		[DataMember(Order=10)]
		public byte SendStatus
		{
			get
			{
				return _sendStatus;
			}
			set
			{
				_sendStatus = value;
				if(!ModelFillCompleted) SendStatus_filled = true;
			}
		}
		
		[DataMember(Order=11)]
		public bool SendStatus_filled
		{ get; set; }
		
		[DataMember(Order=12)]
		public System.DateTime TimeStampSent
		{
			get
			{
				return _timeStampSent;
			}
			set
			{
				_timeStampSent = value;
				if(!ModelFillCompleted) TimeStampSent_filled = true;
			}
		}
		
		[DataMember(Order=13)]
		public bool TimeStampSent_filled
		{ get; set; }
		
		[DataMember(Order=14)]
		public System.DateTime RecordCreated
		{
			get
			{
				return _recordCreated;
			}
			set
			{
				_recordCreated = value;
				if(!ModelFillCompleted) RecordCreated_filled = true;
			}
		}
		
		[DataMember(Order=15)]
		public bool RecordCreated_filled
		{ get; set; }
		
		[DataMember(Order=16)]
		public System.DateTime RecordModified
		{
			get
			{
				return _recordModified;
			}
			set
			{
				_recordModified = value;
				if(!ModelFillCompleted) RecordModified_filled = true;
			}
		}
		
		[DataMember(Order=17)]
		public bool RecordModified_filled
		{ get; set; }
		
		[DataMember(Order=18)]
		public Nullable<int> UserSession_id
		{
			get
			{
				return _userSession_id;
			}
			set
			{
				_userSession_id = value;
				if(!ModelFillCompleted) UserSession_id_filled = true;
			}
		}
		
		[DataMember(Order=19)]
		public bool UserSession_id_filled
		{ get; set; }
		#endregion

		#region navigation properties
		
		[DataMember(Order=20)]
		public virtual ICollection<EMAIL_ATTACHMENT> EMAIL_ATTACHMENT
		{
			get
			{
				if (_eMAIL_ATTACHMENT == null)
				{
					var newCollection = new FixupCollection<EMAIL_ATTACHMENT>();
					newCollection.CollectionChanged += FixupEMAIL_ATTACHMENT;
					_eMAIL_ATTACHMENT = newCollection;
				}
				return _eMAIL_ATTACHMENT;
			}
			set
			{
				if (!ReferenceEquals(_eMAIL_ATTACHMENT, value))
				{
					var previousValue = _eMAIL_ATTACHMENT as FixupCollection<EMAIL_ATTACHMENT>;
					if (previousValue != null)
					{
						previousValue.CollectionChanged -= FixupEMAIL_ATTACHMENT;
					}
					_eMAIL_ATTACHMENT = value;
					var newValue = value as FixupCollection<EMAIL_ATTACHMENT>;
					if (newValue != null)
					{
						newValue.CollectionChanged += FixupEMAIL_ATTACHMENT;
					}
				}
			}
		}

		[DataMember(Order=21)]
		public virtual MESSAGE MESSAGE
		{
			get
			{
				return _mESSAGE;
			}
			set
			{
				if(!ReferenceEquals(_mESSAGE, value))
				{
					var previousValue = _mESSAGE;
					_mESSAGE = value;
					FixupMESSAGE(previousValue);
				}
			}
		}
		#endregion

		#region FixUp
		private void FixupEMAIL_ATTACHMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if(e.NewItems != null)
			{
				foreach(EMAIL_ATTACHMENT item in e.NewItems)
				{
					item.EMAIL = this;
				}
			}
			if(e.OldItems != null)
			{
				foreach(EMAIL_ATTACHMENT item in e.OldItems)
				{
					if(ReferenceEquals(item.EMAIL, this))
					{
						item.EMAIL = null;
					}
				}
			}
		}

		private void FixupMESSAGE(MESSAGE previousValue)
		{
			if (previousValue != null)
			{
				if (ReferenceEquals(previousValue.EMAIL, this))
				{
					previousValue.EMAIL = null;
				}
			}
			if(MESSAGE != null)
			{
				MESSAGE.EMAIL = this;
				if(Message_id != MESSAGE.Message_id)
				{
					Message_id = MESSAGE.Message_id;
				}
			}
		}
		#endregion
	}
}
