/*
 * Serializable data-service entity recording an integer reading for a utility meter in a financial
 * period, with a deleted flag, audit stamps and a session id. The references UTILITYMETER and
 * FINANCIALPERIOD_ACCO are kept in step with their keys UtilityMeter_id and
 * FinancialPeriod_Acco_id. Assigning a reference moves this reading between the parents'
 * UTILITYMETERREADING collections and copies the parent's id. Assigning a different key detaches a
 * parent that no longer matches. Scalar setters raise _filled flags only while ModelFillCompleted
 * is false. GetSendFileString turns the reading into one separator-joined line, using TypeString
 * to map the meter type to a letter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
	[DataContract(IsReference=true)]
	[Serializable()]
	[DataServiceEntity]
	[DataServiceKeyAttribute(new String[]{"UtilityMeterReading_id"})]
	public class UTILITYMETERREADING : IW10Entity
	{
		private int _utilityMeterReading_id;
		
		[DataMember(Order=1)]
		public bool ModelFillCompleted { get; set; }
		
		[DataMember(Order=2)]
		public int UtilityMeterReading_id
		{
			get { return _utilityMeterReading_id; }
			set
			{
				_utilityMeterReading_id = value;
				if (!ModelFillCompleted)
				{
					UtilityMeterReading_id_filled = true;
				}
			}
		}
		
		[DataMember(Order=3)]
		public bool UtilityMeterReading_id_filled { get; set; }
		private int _utilityMeter_id;
		
		[DataMember(Order=4)]
		[RequiredAttribute()]
		public int UtilityMeter_id
		{
			get { return _utilityMeter_id; }
			set
			{
				// Unchanged ids do nothing; a changed id drops a loaded UTILITYMETER with a
				// different UtilityMeter_id, which removes this reading from its collection
				// through FixupUTILITYMETER.
				if (_utilityMeter_id != value)
				{
					if (UTILITYMETER != null)
					{
						if (UTILITYMETER.UtilityMeter_id != value)
						{
							UTILITYMETER = null;
						}
					}
					_utilityMeter_id = value;
					if (!ModelFillCompleted)
					{
						UtilityMeter_id_filled = true;
					}
				}
			}
		}
		
		[DataMember(Order=5)]
		public bool UtilityMeter_id_filled { get; set; }
		private int _financialPeriod_Acco_id;
		
		[DataMember(Order=6)]
		[RequiredAttribute()]
		public int FinancialPeriod_Acco_id
		{
			get { return _financialPeriod_Acco_id; }
			set
			{
				// Same rule for the financial period: a mismatching FINANCIALPERIOD_ACCO is
				// detached before the new id is stored.
				if (_financialPeriod_Acco_id != value)
				{
					if (FINANCIALPERIOD_ACCO != null)
					{
						if (FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id != value)
						{
							FINANCIALPERIOD_ACCO = null;
						}
					}
					_financialPeriod_Acco_id = value;
					if (!ModelFillCompleted)
					{
						FinancialPeriod_Acco_id_filled = true;
					}
				}
			}
		}
		
		[DataMember(Order=7)]
		public bool FinancialPeriod_Acco_id_filled { get; set; }
		private int _reading;
		
		[DataMember(Order=8)]
		public int Reading
		{
			get { return _reading; }
			set
			{
				_reading = value;
				if (!ModelFillCompleted)
				{
					Reading_filled = true;
				}
			}
		}
		
		[DataMember(Order=9)]
		public bool Reading_filled { get; set; }
		private bool _itemDeleted;
		
		[DataMember(Order=10)]
		public bool ItemDeleted
		{
			get { return _itemDeleted; }
			set
			{
				_itemDeleted = value;
				if (!ModelFillCompleted)
				{
					ItemDeleted_filled = true;
				}
			}
		}
		
		[DataMember(Order=11)]
		public bool ItemDeleted_filled { get; set; }
		private System.DateTime _recordCreated = DateTime.Now;
		
		[DataMember(Order=12)]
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
		
		[DataMember(Order=13)]
		public bool RecordCreated_filled { get; set; }
		private System.DateTime _recordModified = DateTime.Now;
		
		[DataMember(Order=14)]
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
		
		[DataMember(Order=15)]
		public bool RecordModified_filled { get; set; }
		private Nullable<int> _userSession_id;
		
		[DataMember(Order=16)]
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
		
		[DataMember(Order=17)]
		public bool UserSession_id_filled { get; set; }
		
		[DataMember(Order=18)]
		public virtual FINANCIALPERIOD_ACCO FINANCIALPERIOD_ACCO
		{
			get { return _fINANCIALPERIOD_ACCO; }
			set
			{
				// Only a different instance triggers the fixup, which gets the previous value so
				// it can unlink this reading from it.
				if (!ReferenceEquals(_fINANCIALPERIOD_ACCO, value))
				{
					var previousValue = _fINANCIALPERIOD_ACCO;
					_fINANCIALPERIOD_ACCO = value;
					FixupFINANCIALPERIOD_ACCO(previousValue);
				}
			}
		}
		private FINANCIALPERIOD_ACCO _fINANCIALPERIOD_ACCO;
		
		[DataMember(Order=19)]
		public virtual UTILITYMETER UTILITYMETER
		{
			get { return _uTILITYMETER; }
			set
			{
				if (!ReferenceEquals(_uTILITYMETER, value))
				{
					var previousValue = _uTILITYMETER;
					_uTILITYMETER = value;
					FixupUTILITYMETER(previousValue);
				}
			}
		}
		private UTILITYMETER _uTILITYMETER;
		
		private void FixupFINANCIALPERIOD_ACCO(FINANCIALPERIOD_ACCO previousValue)
		{
			// A read-only collection on the old period is swapped for a FixupCollection copy, so
			// Remove is not called on it.
			if (previousValue != null && previousValue.UTILITYMETERREADING.IsReadOnly)
			{
				var replacementCollection = new FixupCollection<UTILITYMETERREADING>();
				foreach (var item in previousValue.UTILITYMETERREADING)
					replacementCollection.Add(item);
				previousValue.UTILITYMETERREADING = replacementCollection;
			}
			if (previousValue != null && previousValue.UTILITYMETERREADING.Contains(this))
			{
				previousValue.UTILITYMETERREADING.Remove(this);
			}
			if (FINANCIALPERIOD_ACCO != null)
			{
				if (!FINANCIALPERIOD_ACCO.UTILITYMETERREADING.Contains(this))
				{
					FINANCIALPERIOD_ACCO.UTILITYMETERREADING.Add(this);
				}
				// The key setter sees the period's id already matching, so it keeps the reference;
				// e.g. a period with id 12 sets FinancialPeriod_Acco_id to 12.
				if (FinancialPeriod_Acco_id != FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id)
				{
					FinancialPeriod_Acco_id = FINANCIALPERIOD_ACCO.FinancialPeriod_Acco_id;
				}
			}
		}

		// Same steps as FixupFINANCIALPERIOD_ACCO, applied to the meter and UtilityMeter_id.
		private void FixupUTILITYMETER(UTILITYMETER previousValue)
		{
			if (previousValue != null && previousValue.UTILITYMETERREADING.IsReadOnly)
			{
				var replacementCollection = new FixupCollection<UTILITYMETERREADING>();
				foreach (var item in previousValue.UTILITYMETERREADING)
					replacementCollection.Add(item);
				previousValue.UTILITYMETERREADING = replacementCollection;
			}
			if (previousValue != null && previousValue.UTILITYMETERREADING.Contains(this))
			{
				previousValue.UTILITYMETERREADING.Remove(this);
			}
			if (UTILITYMETER != null)
			{
				if (!UTILITYMETER.UTILITYMETERREADING.Contains(this))
				{
					UTILITYMETER.UTILITYMETERREADING.Add(this);
				}
				if (UtilityMeter_id != UTILITYMETER.UtilityMeter_id)
				{
					UtilityMeter_id = UTILITYMETER.UtilityMeter_id;
				}
			}
		}

		// Joins prefix, type letter, meter description, department number and reading; e.g.
		// separator ";", a prefix P, a water meter described Main, department 12 and reading 4500
		// give "P;W;Main;12;4500".
		public string GetSendFileString(FinancialPeriod period, string businessNumber, string departmentNumber, string separator)
		{
			// With no meter, the type and description fields are empty but keep their separators,
			// as in "P;;;12;4500"; the reading uses the invariant culture, so the output does not
			// follow the machine's culture.
			return string.Join(separator, period.SendFilePrefix("ENG", businessNumber, separator), TypeString, UTILITYMETER?.Description ?? string.Empty, departmentNumber, Reading.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		// Not a data member; maps the meter's Type to a one-letter code, which is empty when there
		// is no meter or the type is Undefined.
		private string TypeString
		{
			get
			{
				if (UTILITYMETER == null)
				{
					return string.Empty;
				}

				switch ((UtilityMeterTypeEnum)UTILITYMETER.Type)
				{
					case UtilityMeterTypeEnum.Undefined:
						return string.Empty;
					case UtilityMeterTypeEnum.Gas:
						return "G";
					case UtilityMeterTypeEnum.Water:
						return "W";
					case UtilityMeterTypeEnum.Electricity:
					// All three electricity types share the letter E, so low and high readings are
					// not told apart in the line.
					case UtilityMeterTypeEnum.ElectricityLow:
					case UtilityMeterTypeEnum.ElectricityHigh:
						return "E";
					// A Type value outside the listed members throws ArgumentOutOfRangeException,
					// which GetSendFileString passes on to its caller.
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}
	}
}
