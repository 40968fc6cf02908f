/*
 * Serializable data-service entity holding a device key and installation id for one POS, where
 * Pos_id is both its own key and the link to that POS. Setting the POS reference runs FixupPOS,
 * which points the POS's single POSMOBILEDEVICE back at this object and copies Pos_id. Setting a
 * different Pos_id detaches a POS that no longer matches. String setters turn null into an empty
 * string, and _filled flags record writes made before ModelFillCompleted is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
	[DataContract(IsReference=true)]
	[Serializable()]
	[DataServiceEntity]
	[DataServiceKeyAttribute(new String[]{"Pos_id"})]
	public class POSMOBILEDEVICE : IW10Entity
	{
		private int _pos_id;
		
		[DataMember(Order=1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order=2)]
		[RequiredAttribute()]
		public int Pos_id
		{
			get { return _pos_id; }
			set
			{
				// A changed id drops a loaded POS whose Pos_id differs, unlinking it through
				// FixupPOS before the new id is stored.
				if (_pos_id != value)
				{
					if (POS != null)
					{
						if (POS.Pos_id != value)
						{
							POS = null;
						}
					}
					_pos_id = value;
					if (!ModelFillCompleted)
					{
						Pos_id_filled = true;
					}
				}
			}
		}
		
		[DataMember(Order=3)]
		public bool Pos_id_filled { get; set; }
		// Starts empty and the setter stores string.Empty for null, so an assignment never leaves
		// it null; InstallationId follows the same rule.
		private string _deviceKey = "";
		
		[DataMember(Order=4)]
		[MaxLengthAttribute(50)]
		public string DeviceKey
		{
			get { return _deviceKey; }
			set
			{
				if (value != null)
				{
					_deviceKey = value;
				}
				else
				{
					_deviceKey = string.Empty;
				}
				if (!ModelFillCompleted)
				{
					DeviceKey_filled = true;
				}
			}
		}
		
		[DataMember(Order=5)]
		public bool DeviceKey_filled { get; set; }
		private string _installationId = "";
		
		[DataMember(Order=6)]
		[MaxLengthAttribute(50)]
		public string InstallationId
		{
			get { return _installationId; }
			set
			{
				if (value != null)
				{
					_installationId = value;
				}
				else
				{
					_installationId = string.Empty;
				}
				if (!ModelFillCompleted)
				{
					InstallationId_filled = true;
				}
			}
		}
		
		[DataMember(Order=7)]
		public bool InstallationId_filled { get; set; }
		private System.DateTime _recordCreated = DateTime.Now;
		
		[DataMember(Order=8)]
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
		
		[DataMember(Order=9)]
		public bool RecordCreated_filled { get; set; }
		private System.DateTime _recordModified = DateTime.Now;
		
		[DataMember(Order=10)]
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
		
		[DataMember(Order=11)]
		public bool RecordModified_filled { get; set; }
		private Nullable<int> _userSession_id;
		
		[DataMember(Order=12)]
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
		
		[DataMember(Order=13)]
		public bool UserSession_id_filled { get; set; }
		
		[DataMember(Order=14)]
		public virtual POS POS
		{
			get { return _pOS; }
			set
			{
				if (!ReferenceEquals(_pOS, value))
				{
					var previousValue = _pOS;
					_pOS = value;
					FixupPOS(previousValue);
				}
			}
		}
		private POS _pOS;

		private void FixupPOS(POS previousValue)
		{
			// The old POS is cleared only if it still points at this device, so a POS already
			// given another device keeps it.
			if (previousValue != null && ReferenceEquals(previousValue.POSMOBILEDEVICE, this))
			{
				previousValue.POSMOBILEDEVICE = null;
			}
			if (POS != null)
			{
				POS.POSMOBILEDEVICE = this;
				// Copying the POS's Pos_id changes this entity's own key too; the Pos_id setter
				// keeps POS since the ids then match.
				if (Pos_id != POS.Pos_id)
				{
					Pos_id = POS.Pos_id;
				}
			}
		}

		// Never returns an empty string: an empty key is shown as the resource text for
		// NoDeviceKeySpecified, while setting writes straight through DeviceKey.
		public string DeviceKey_t
		{
			get
			{
				if (!string.IsNullOrEmpty(DeviceKey))
				{
					return DeviceKey;
				}
				else
				{
					return GaldaRexResource.Resource("NoDeviceKeySpecified");
				}
			}
			set { DeviceKey = value; }
		}
	}
}
