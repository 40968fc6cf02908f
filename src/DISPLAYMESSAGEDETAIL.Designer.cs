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
	[DataServiceKey("DisplayMessageDetail_id")]
	[DataServiceEntity()]
	public class DISPLAYMESSAGEDETAIL : IW10Entity
	{
		private int _displayMessageDetail_id;
		private int _displayMessage_id;
		private string _language = "";
		private int _displayType;
		private string _defaultText = "";
		private string _customerText = "";
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		private Nullable<int> _userSession_id;
		private DISPLAYMESSAGE _dISPLAYMESSAGE;
		#region primitive properties
		
		[DataMember(Order=1)]
		public bool ModelFillCompleted
		{ get; set; }
		
		[DataMember(Order=2)]
		public int DisplayMessageDetail_id
		{
			get
			{
				return _displayMessageDetail_id;
			}
			set
			{
				_displayMessageDetail_id = value;
				if(!ModelFillCompleted) DisplayMessageDetail_id_filled = true;
			}
		}
		
		[DataMember(Order=3)]
		public bool DisplayMessageDetail_id_filled
		{ get; set; }
		
		[DataMember(Order=4)]
		[Required()]
		public int DisplayMessage_id
		{
			get
			{
				return _displayMessage_id;
			}
			set
			{
				if(_displayMessage_id != value)
				{
					if(DISPLAYMESSAGE != null)
					{
						if(DISPLAYMESSAGE.DisplayMessage_id != value)
						{
							DISPLAYMESSAGE = null;
						}
					}
					_displayMessage_id = value;
					if(!ModelFillCompleted) DisplayMessage_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=5)]
		public bool DisplayMessage_id_filled
		{ get; set; }
		
		[DataMember(Order=6)]
		[MaxLength(2)]
		public string Language
		{
			get
			{
				return _language;
			}
			set
			{
				_language = value != null ? value : string.Empty;
				if(!ModelFillCompleted) Language_filled = true;
			}
		}
		
		[DataMember(Order=7)]
		public bool Language_filled
		{ get; set; }
		
		[DataMember(Order=8)]
		public int DisplayType
		{
			get
			{
				return _displayType;
			}
			set
			{
				_displayType = value;
				if(!ModelFillCompleted) DisplayType_filled = true;
			}
		}
		
		public DisplayTypeEnum DisplayType_t
		{
			get { return EnumHelper.ByteToEnum<DisplayTypeEnum>(DisplayType); }
			set { DisplayType = EnumHelper.EnumToByte<DisplayTypeEnum>(value); }
		}
		public enum DisplayTypeEnum { Undefined = 0, DISPLAY_2X20 = 1, DISPLAY_2X16 = 2 }
		
		[DataMember(Order=9)]
		public bool DisplayType_filled
		{ get; set; }
		
		[DataMember(Order=10)]
		[MaxLength(200)]
		public string DefaultText
		{
			get
			{
				return _defaultText;
			}
			set
			{
				_defaultText = value != null ? value : string.Empty;
				if(!ModelFillCompleted) DefaultText_filled = true;
			}
		}
		
		[DataMember(Order=11)]
		public bool DefaultText_filled
		{ get; set; }
		
		[DataMember(Order=12)]
		[MaxLength(200)]
		public string CustomerText
		{
			get
			{
				return _customerText;
			}
			set
			{
				_customerText = value != null ? value : string.Empty;
				if(!ModelFillCompleted) CustomerText_filled = true;
			}
		}
		
		[DataMember(Order=13)]
		public bool CustomerText_filled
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
		public virtual DISPLAYMESSAGE DISPLAYMESSAGE
		{
			get
			{
				return _dISPLAYMESSAGE;
			}
			set
			{
				if(!ReferenceEquals(_dISPLAYMESSAGE, value))
				{
					var previousValue = _dISPLAYMESSAGE;
					_dISPLAYMESSAGE = value;
					FixupDISPLAYMESSAGE(previousValue);
				}
			}
		}
		#endregion

		#region FixUp
		private void FixupDISPLAYMESSAGE(DISPLAYMESSAGE previousValue)
		{
			if (previousValue != null && previousValue.DISPLAYMESSAGEDETAIL.IsReadOnly)
			{
				var collection = new FixupCollection<DISPLAYMESSAGEDETAIL>();
				foreach (var item in previousValue.DISPLAYMESSAGEDETAIL)
				{
					collection.Add(item);
				}
				previousValue.DISPLAYMESSAGEDETAIL = collection;
			}
			if(previousValue != null && previousValue.DISPLAYMESSAGEDETAIL.Contains(this))
			{
				previousValue.DISPLAYMESSAGEDETAIL.Remove(this);
			}
			
			if(DISPLAYMESSAGE != null)
			{
				if(!DISPLAYMESSAGE.DISPLAYMESSAGEDETAIL.Contains(this))
				{
					DISPLAYMESSAGE.DISPLAYMESSAGEDETAIL.Add(this);
				}
				if(DisplayMessage_id != DISPLAYMESSAGE.DisplayMessage_id)
				{
					DisplayMessage_id = DISPLAYMESSAGE.DisplayMessage_id;
				}
			}
		}
		#endregion
	}
}
