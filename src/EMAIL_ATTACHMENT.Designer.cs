namespace GaldaRex.Model
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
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
	[DataServiceKey("Email_Attachment_id")]
	[DataServiceEntity()]
	public class EMAIL_ATTACHMENT : IW10Entity
	{
		private int _email_Attachment_id;
		private int _emailMessage_id;
		private Nullable<int> _attachmentMessage_id;
		private Nullable<int> _file_id;
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		private Nullable<int> _userSession_id;
		private EMAIL _eMAIL;
		private FILE _fILE;
		private MESSAGE _mESSAGE;
		private bool _settingFK;
		#region primitive properties
		
		[DataMember(Order=1)]
		public bool ModelFillCompleted
		{ get; set; }
		
		[DataMember(Order=2)]
		public int Email_Attachment_id
		{
			get
			{
				return _email_Attachment_id;
			}
			set
			{
				_email_Attachment_id = value;
				if(!ModelFillCompleted) Email_Attachment_id_filled = true;
			}
		}
		
		[DataMember(Order=3)]
		public bool Email_Attachment_id_filled
		{ get; set; }
		
		[DataMember(Order=4)]
		[Required()]
		public int EmailMessage_id
		{
			get
			{
				return _emailMessage_id;
			}
			set
			{
				try
				{
					_settingFK = true;
					if(_emailMessage_id != value)
					{
						if(EMAIL != null)
						{
							if(EMAIL.Message_id != value)
							{
								EMAIL = null;
							}
						}
						_emailMessage_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if(!ModelFillCompleted) EmailMessage_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=5)]
		public bool EmailMessage_id_filled
		{ get; set; }
		
		[DataMember(Order=6)]
		public Nullable<int> AttachmentMessage_id
		{
			get
			{
				return _attachmentMessage_id;
			}
			set
			{
				try
				{
					_settingFK = true;
					if(_attachmentMessage_id != value)
					{
						if(MESSAGE != null)
						{
							if(MESSAGE.Message_id != value)
							{
								MESSAGE = null;
							}
						}
						_attachmentMessage_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if(!ModelFillCompleted) AttachmentMessage_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=7)]
		public bool AttachmentMessage_id_filled
		{ get; set; }
		
		[DataMember(Order=8)]
		public Nullable<int> File_id
		{
			get
			{
				return _file_id;
			}
			set
			{
				try
				{
					_settingFK = true;
					if(_file_id != value)
					{
						if(FILE != null)
						{
							if(FILE.File_id != value)
							{
								FILE = null;
							}
						}
						_file_id = value;
					}
				}
				finally
				{
					_settingFK = false;
					if(!ModelFillCompleted) File_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=9)]
		public bool File_id_filled
		{ get; set; }
		
		[DataMember(Order=10)]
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
		
		[DataMember(Order=11)]
		public bool RecordCreated_filled
		{ get; set; }
		
		[DataMember(Order=12)]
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
		
		[DataMember(Order=13)]
		public bool RecordModified_filled
		{ get; set; }
		
		[DataMember(Order=14)]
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
		
		[DataMember(Order=15)]
		public bool UserSession_id_filled
		{ get; set; }
		#endregion

		#region navigation properties
		
		[DataMember(Order=16)]
		public virtual EMAIL EMAIL
		{
			get
			{
				return _eMAIL;
			}
			set
			{
				if(!ReferenceEquals(_eMAIL, value))
				{
					var previousValue = _eMAIL;
					_eMAIL = value;
					FixupEMAIL(previousValue);
				}
			}
		}

		[DataMember(Order=17)]
		public virtual FILE FILE
		{
			get
			{
				return _fILE;
			}
			set
			{
				if(!ReferenceEquals(_fILE, value))
				{
					var previousValue = _fILE;
					_fILE = value;
					FixupFILE(previousValue);
				}
			}
		}

		[DataMember(Order=18)]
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
		private void FixupEMAIL(EMAIL previousValue)
		{
			if (previousValue != null && previousValue.EMAIL_ATTACHMENT.IsReadOnly)
			{
				var collection = new FixupCollection<EMAIL_ATTACHMENT>();
				foreach (var item in previousValue.EMAIL_ATTACHMENT)
				{
					collection.Add(item);
				}
				previousValue.EMAIL_ATTACHMENT = collection;
			}
			if(previousValue != null && previousValue.EMAIL_ATTACHMENT.Contains(this))
			{
				previousValue.EMAIL_ATTACHMENT.Remove(this);
			}
			
			if(EMAIL != null)
			{
				if(!EMAIL.EMAIL_ATTACHMENT.Contains(this))
				{
					EMAIL.EMAIL_ATTACHMENT.Add(this);
				}
				if(EmailMessage_id != EMAIL.Message_id)
				{
					EmailMessage_id = EMAIL.Message_id;
				}
			}
		}

		private void FixupFILE(FILE previousValue)
		{
			if (previousValue != null && previousValue.EMAIL_ATTACHMENT.IsReadOnly)
			{
				var collection = new FixupCollection<EMAIL_ATTACHMENT>();
				foreach (var item in previousValue.EMAIL_ATTACHMENT)
				{
					collection.Add(item);
				}
				previousValue.EMAIL_ATTACHMENT = collection;
			}
			if(previousValue != null && previousValue.EMAIL_ATTACHMENT.Contains(this))
			{
				previousValue.EMAIL_ATTACHMENT.Remove(this);
			}
			
			if(FILE != null)
			{
				if(!FILE.EMAIL_ATTACHMENT.Contains(this))
				{
					FILE.EMAIL_ATTACHMENT.Add(this);
				}
				if(File_id != FILE.File_id)
				{
					File_id = FILE.File_id;
				}
			}
			else if(!_settingFK)
			{
				File_id = null;
			}
		}

		private void FixupMESSAGE(MESSAGE previousValue)
		{
			if (previousValue != null && previousValue.EMAIL_ATTACHMENT.IsReadOnly)
			{
				var collection = new FixupCollection<EMAIL_ATTACHMENT>();
				foreach (var item in previousValue.EMAIL_ATTACHMENT)
				{
					collection.Add(item);
				}
				previousValue.EMAIL_ATTACHMENT = collection;
			}
			if(previousValue != null && previousValue.EMAIL_ATTACHMENT.Contains(this))
			{
				previousValue.EMAIL_ATTACHMENT.Remove(this);
			}
			
			if(MESSAGE != null)
			{
				if(!MESSAGE.EMAIL_ATTACHMENT.Contains(this))
				{
					MESSAGE.EMAIL_ATTACHMENT.Add(this);
				}
				if(AttachmentMessage_id != MESSAGE.Message_id)
				{
					AttachmentMessage_id = MESSAGE.Message_id;
				}
			}
			else if(!_settingFK)
			{
				AttachmentMessage_id = null;
			}
		}
		#endregion
	}
}
