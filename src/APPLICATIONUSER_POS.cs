/*
 * Models one link row between a person's APPLICATIONUSER and a POS, keyed for the data service by
 * ApplicationUser_Pos_id. Scalar setters raise _filled flags until ModelFillCompleted is set. The
 * foreign keys Person_id and Pos_id stay consistent with the APPLICATIONUSER and POS objects. Each
 * Fixup method moves this row between the related objects' APPLICATIONUSER_POS collections
 * whenever a navigation property changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
	[Serializable]
	[DataContract(IsReference=true)]
	[DataServiceEntity]
	[DataServiceKey("ApplicationUser_Pos_id")]
	public class APPLICATIONUSER_POS : IW10Entity
	{
		/// <summary>
		/// Gates every _filled flag below; once true, later assignments leave the flags as they
		/// are.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }

		private int _applicationUser_Pos_id;
		private int _person_id;
		private int _pos_id;
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		/// <summary>
		/// Nullable, so null is a storable value, and assigning it still marks
		/// UserSession_id_filled.
		/// </summary>
		private Nullable<int> _userSession_id;

	    [DataMember(Order = 2)]
		public int ApplicationUser_Pos_id
		{
			get { return _applicationUser_Pos_id; }
			set
			{
				// No equality check here, so even an unchanged key marks
				// ApplicationUser_Pos_id_filled.
				_applicationUser_Pos_id = value;
				if(!ModelFillCompleted)
					this.ApplicationUser_Pos_id_filled = true;
			}
		}

		[DataMember(Order = 3)]
		public bool ApplicationUser_Pos_id_filled { get; set; }


		[DataMember(Order = 4)]
		[Required]
		public int Person_id
		{
			get { return _person_id; }
			set
			{
				if(_person_id != value)
				{
					if(this.APPLICATIONUSER != null && this.APPLICATIONUSER.Person_id != value)
						this.APPLICATIONUSER = null;
					_person_id = value;
					if(!ModelFillCompleted)
						this.Person_id_filled = true;
				}
			}
		}

		[DataMember(Order = 5)]
		public bool Person_id_filled { get; set; }


		[DataMember(Order = 6)]
		[Required]
		public int Pos_id
		{
			get { return _pos_id; }
			set
			{
				// Equal values return early, so neither the POS link nor Pos_id_filled changes.
				if(_pos_id != value)
				{
					// A POS whose own Pos_id differs is unlinked. With POS.Pos_id 3, setting 5
					// drops it and, through the POS setter, removes this row from its
					// APPLICATIONUSER_POS.
					if(this.POS != null && this.POS.Pos_id != value)
						this.POS = null;
					_pos_id = value;
					if(!ModelFillCompleted)
						this.Pos_id_filled = true;
				}
			}
		}

		[DataMember(Order = 7)]
		public bool Pos_id_filled { get; set; }


		[DataMember(Order = 8)]
		public System.DateTime RecordCreated
		{
			get { return _recordCreated; }
			set
			{
				_recordCreated = value;
				if(!ModelFillCompleted)
					this.RecordCreated_filled = true;
			}
		}

		[DataMember(Order = 9)]
		public bool RecordCreated_filled { get; set; }


		[DataMember(Order = 10)]
		public System.DateTime RecordModified
		{
			get { return _recordModified; }
			set
			{
				_recordModified = value;
				if(!ModelFillCompleted)
					this.RecordModified_filled = true;
			}
		}

		[DataMember(Order = 11)]
		public bool RecordModified_filled { get; set; }


		[DataMember(Order = 12)]
		public Nullable<int> UserSession_id
		{
			get { return _userSession_id; }
			set
			{
				_userSession_id = value;
				if(!ModelFillCompleted)
					this.UserSession_id_filled = true;
			}
		}

		[DataMember(Order = 13)]
		public bool UserSession_id_filled { get; set; }


	    [DataMember(Order = 14)]
		public virtual POS POS
		{
			get { return _pOS; }
			set
			{
				// Only a different instance triggers FixupPOS, which stops repeated fixups for the
				// same link.
				if (!ReferenceEquals(_pOS, value))
				{
					var previousValue = _pOS;
					_pOS = value;
					FixupPOS(previousValue);
				}
			}
		}
		private POS _pOS;

	    [DataMember(Order = 15)]
		public virtual APPLICATIONUSER APPLICATIONUSER
		{
			get { return _aPPLICATIONUSER; }
			set
			{
				if (!ReferenceEquals(_aPPLICATIONUSER, value))
				{
					var previousValue = _aPPLICATIONUSER;
					_aPPLICATIONUSER = value;
					FixupAPPLICATIONUSER(previousValue);
				}
			}
		}
		private APPLICATIONUSER _aPPLICATIONUSER;

		private void FixupPOS(POS previousValue)
		{
			// A read-only collection cannot lose this row, so its items are copied into a new
			// FixupCollection that replaces it before the removal below.
			if (previousValue != null && previousValue.APPLICATIONUSER_POS.IsReadOnly)
			{
			    var tempPreviousValue = new FixupCollection<APPLICATIONUSER_POS>();
			    foreach (var item in previousValue.APPLICATIONUSER_POS)
			    {
			       tempPreviousValue.Add(item); 
			    }
                previousValue.APPLICATIONUSER_POS = tempPreviousValue;
			}

			if (previousValue != null && previousValue.APPLICATIONUSER_POS.Contains(this))
			{
				previousValue.APPLICATIONUSER_POS.Remove(this);
			}

			// A non-null POS gets this row added once, and Pos_id takes its id. A null POS leaves
			// Pos_id as it was.
			if (POS != null)
			{
				if (!POS.APPLICATIONUSER_POS.Contains(this))
				{
					POS.APPLICATIONUSER_POS.Add(this);
				}
				if (Pos_id != POS.Pos_id)
				{
					Pos_id = POS.Pos_id;
				}
			}
		}

		/// <summary>
		/// Same steps as FixupPOS on the user side, ending by syncing Person_id to the linked user.
		/// </summary>
		private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
		{
			if (previousValue != null && previousValue.APPLICATIONUSER_POS.IsReadOnly)
			{
			    var tempPreviousValue = new FixupCollection<APPLICATIONUSER_POS>();
			    foreach (var item in previousValue.APPLICATIONUSER_POS)
			    {
			       tempPreviousValue.Add(item); 
			    }
                previousValue.APPLICATIONUSER_POS = tempPreviousValue;
			}

			if (previousValue != null && previousValue.APPLICATIONUSER_POS.Contains(this))
			{
				previousValue.APPLICATIONUSER_POS.Remove(this);
			}

			if (APPLICATIONUSER != null)
			{
				if (!APPLICATIONUSER.APPLICATIONUSER_POS.Contains(this))
				{
					APPLICATIONUSER.APPLICATIONUSER_POS.Add(this);
				}
				if (Person_id != APPLICATIONUSER.Person_id)
				{
					Person_id = APPLICATIONUSER.Person_id;
				}
			}
		}

	}
}
