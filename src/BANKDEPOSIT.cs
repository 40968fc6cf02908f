/*
 * Models a bank deposit tied to a person's APPLICATIONUSER and a FINANCIALPERIOD_ACCO, holding a
 * byte Status, a decimal Amount, a SealbagNumber, a remark and a deposit date. Scalar setters mark
 * their _filled flag until ModelFillCompleted becomes true. The string setters turn null into an
 * empty string, so those getters do not return null. Each foreign key stays consistent with its
 * navigation object: linking an object copies its id and adds this deposit to its BANKDEPOSIT
 * collection. Changing the id to one the linked object lacks unlinks it.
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
	[DataServiceKey("BankDeposit_id")]
	public class BANKDEPOSIT : IW10Entity
	{
		/// <summary>
		/// Gates every _filled flag below; after it is true, assignments change values without
		/// marking them.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }

		private int _bankDeposit_id;
		private int _financialPeriod_Acco_id;
		private int _person_id;
		/// <summary>
		/// Stored as a raw byte with no range check, so any value from 0 to 255 is accepted.
		/// </summary>
		private byte _status;
		private decimal _amount;
		private string _sealbagNumber = "";
		private string _remark = "";
		/// <summary>
		/// Starts at GaldaRexEntities.DEFAULT_DATE rather than DateTime.Now, and DepositDate_filled
		/// stays false until the setter runs.
		/// </summary>
		private System.DateTime _depositDate = GaldaRexEntities.DEFAULT_DATE;
		/// <summary>
		/// Both timestamps take the construction time through field initializers, which do not set
		/// their _filled flags.
		/// </summary>
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		private Nullable<int> _userSession_id;

	    [DataMember(Order = 2)]
		public int BankDeposit_id
		{
			get { return _bankDeposit_id; }
			set
			{
				// No equality check, so assigning the same key again still marks
				// BankDeposit_id_filled.
				_bankDeposit_id = value;
				if(!ModelFillCompleted)
					this.BankDeposit_id_filled = true;
			}
		}

		[DataMember(Order = 3)]
		public bool BankDeposit_id_filled { get; set; }


		[DataMember(Order = 4)]
		[Required]
		public int FinancialPeriod_Acco_id
		{
			get { return _financialPeriod_Acco_id; }
			set
			{
				if(_financialPeriod_Acco_id != value)
				{
					// A linked period whose own id differs is dropped. With
					// FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id 4 and the field at 4, assigning
					// 6 unlinks the period and removes this deposit from its BANKDEPOSIT.
					if(this.FINANCIALPERIOD_ACCO != null && this.FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id != value)
						this.FINANCIALPERIOD_ACCO = null;
					_financialPeriod_Acco_id = value;
					if(!ModelFillCompleted)
						this.FinancialPeriod_Acco_id_filled = true;
				}
			}
		}

		[DataMember(Order = 5)]
		public bool FinancialPeriod_Acco_id_filled { get; set; }


		[DataMember(Order = 6)]
		[Required]
		public int Person_id
		{
			get { return _person_id; }
			set
			{
				if(_person_id != value)
				{
					// Same rule for the user: a mismatching Person_id unlinks APPLICATIONUSER,
					// while the matching id assigned by FixupAPPLICATIONUSER keeps it.
					if(this.APPLICATIONUSER != null && this.APPLICATIONUSER.Person_id != value)
						this.APPLICATIONUSER = null;
					_person_id = value;
					if(!ModelFillCompleted)
						this.Person_id_filled = true;
				}
			}
		}

		[DataMember(Order = 7)]
		public bool Person_id_filled { get; set; }


		[DataMember(Order = 8)]
		public byte Status
		{
			get { return _status; }
			set
			{
				_status = value;
				if(!ModelFillCompleted)
					this.Status_filled = true;
			}
		}

		[DataMember(Order = 9)]
		public bool Status_filled { get; set; }


		[DataMember(Order = 10)]
		public decimal Amount
		{
			get { return _amount; }
			set
			{
				_amount = value;
				if(!ModelFillCompleted)
					this.Amount_filled = true;
			}
		}

		[DataMember(Order = 11)]
		public bool Amount_filled { get; set; }


		[DataMember(Order = 12)]
		[MaxLength(30)]
		public string SealbagNumber
		{
			get { return _sealbagNumber; }
			set
			{
				// Null becomes string.Empty, yet SealbagNumber_filled is still set, so assigning
				// null counts as an assignment.
				if(value != null)
				{
					_sealbagNumber = value;
				}
				else
				{
					_sealbagNumber = string.Empty;
				}
				if(!ModelFillCompleted)
					this.SealbagNumber_filled = true;
			}
		}

		[DataMember(Order = 13)]
		public bool SealbagNumber_filled { get; set; }


		[DataMember(Order = 14)]
		[MaxLength(200)]
		public string Remark
		{
			get { return _remark; }
			set
			{
				// Same null-to-empty rule as SealbagNumber; the 200-character limit is likewise
				// not checked here.
				if(value != null)
				{
					_remark = value;
				}
				else
				{
					_remark = string.Empty;
				}
				if(!ModelFillCompleted)
					this.Remark_filled = true;
			}
		}

		[DataMember(Order = 15)]
		public bool Remark_filled { get; set; }


		[DataMember(Order = 16)]
		public System.DateTime DepositDate
		{
			get { return _depositDate; }
			set
			{
				_depositDate = value;
				if(!ModelFillCompleted)
					this.DepositDate_filled = true;
			}
		}

		[DataMember(Order = 17)]
		public bool DepositDate_filled { get; set; }


		[DataMember(Order = 18)]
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

		[DataMember(Order = 19)]
		public bool RecordCreated_filled { get; set; }


		[DataMember(Order = 20)]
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

		[DataMember(Order = 21)]
		public bool RecordModified_filled { get; set; }


		[DataMember(Order = 22)]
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

		[DataMember(Order = 23)]
		public bool UserSession_id_filled { get; set; }


	    [DataMember(Order = 24)]
		public virtual APPLICATIONUSER APPLICATIONUSER
		{
			get { return _aPPLICATIONUSER; }
			set
			{
				// Only a different instance runs the fixup, so reassigning the same user has no
				// effect.
				if (!ReferenceEquals(_aPPLICATIONUSER, value))
				{
					var previousValue = _aPPLICATIONUSER;
					_aPPLICATIONUSER = value;
					FixupAPPLICATIONUSER(previousValue);
				}
			}
		}
		private APPLICATIONUSER _aPPLICATIONUSER;

	    [DataMember(Order = 25)]
		public virtual FINANCIALPERIOD_ACCO FINANCIALPERIOD_ACCO
		{
			get { return _fINANCIALPERIOD_ACCO; }
			set
			{
				if (!ReferenceEquals(_fINANCIALPERIOD_ACCO, value))
				{
					var previousValue = _fINANCIALPERIOD_ACCO;
					_fINANCIALPERIOD_ACCO = value;
					FixupFINANCIALPERIOD_ACCO(previousValue);
				}
			}
		}
		private FINANCIALPERIOD_ACCO _fINANCIALPERIOD_ACCO;

		private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
		{
			// The previous user's read-only BANKDEPOSIT collection is replaced by a copy in a new
			// FixupCollection so this deposit can be removed from it.
			if (previousValue != null && previousValue.BANKDEPOSIT.IsReadOnly)
			{
			    var tempPreviousValue = new FixupCollection<BANKDEPOSIT>();
			    foreach (var item in previousValue.BANKDEPOSIT)
			    {
			       tempPreviousValue.Add(item); 
			    }
                previousValue.BANKDEPOSIT = tempPreviousValue;
			}

			if (previousValue != null && previousValue.BANKDEPOSIT.Contains(this))
			{
				previousValue.BANKDEPOSIT.Remove(this);
			}

			if (APPLICATIONUSER != null)
			{
				if (!APPLICATIONUSER.BANKDEPOSIT.Contains(this))
				{
					APPLICATIONUSER.BANKDEPOSIT.Add(this);
				}
				// Syncs the foreign key after linking. The Person_id setter then finds the ids
				// equal and keeps the user.
				if (Person_id != APPLICATIONUSER.Person_id)
				{
					Person_id = APPLICATIONUSER.Person_id;
				}
			}
		}

		/// <summary>
		/// Same steps as FixupAPPLICATIONUSER applied to the financial period's BANKDEPOSIT
		/// collection.
		/// </summary>
		private void FixupFINANCIALPERIOD_ACCO(FINANCIALPERIOD_ACCO previousValue)
		{
			if (previousValue != null && previousValue.BANKDEPOSIT.IsReadOnly)
			{
			    var tempPreviousValue = new FixupCollection<BANKDEPOSIT>();
			    foreach (var item in previousValue.BANKDEPOSIT)
			    {
			       tempPreviousValue.Add(item); 
			    }
                previousValue.BANKDEPOSIT = tempPreviousValue;
			}

			if (previousValue != null && previousValue.BANKDEPOSIT.Contains(this))
			{
				previousValue.BANKDEPOSIT.Remove(this);
			}

			if (FINANCIALPERIOD_ACCO != null)
			{
				if (!FINANCIALPERIOD_ACCO.BANKDEPOSIT.Contains(this))
				{
					FINANCIALPERIOD_ACCO.BANKDEPOSIT.Add(this);
				}
				// A null period skips this block, so FinancialPeriod_Acco_id keeps its last value
				// after unlinking.
				if (FinancialPeriod_Acco_id != FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id)
				{
					FinancialPeriod_Acco_id = FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id;
				}
			}
		}

	}
}
