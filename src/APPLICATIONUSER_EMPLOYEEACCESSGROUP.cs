/*
 * Models one link row between a person's APPLICATIONUSER and an EMPLOYEEACCESSGROUP, serialized as
 * a data contract with ApplicationUser_EmployeeAccessGroup_id as its data-service key. Each scalar
 * setter marks a matching _filled flag while ModelFillCompleted is false. The two foreign-key ids
 * and the two navigation properties keep each other in step: setting a navigation object copies
 * its id into the foreign key and adds this row to that object's collection. Setting a foreign key
 * to an id the linked object lacks drops the link. The two Fixup methods carry out the collection
 * moves.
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
	[DataServiceKey("ApplicationUser_EmployeeAccessGroup_id")]
	public class APPLICATIONUSER_EMPLOYEEACCESSGROUP : IW10Entity
	{
		/// <summary>
		/// While false, every scalar setter marks its _filled flag; setting it true stops further
		/// marking but does not clear flags already set.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }

		private int _applicationUser_EmployeeAccessGroup_id;
		private int _person_id;
		private int _employeeAccessGroup_id;
		/// <summary>
		/// Field initializers bypass the setters, so a new object carries its construction time
		/// while RecordCreated_filled stays false until the setter runs.
		/// </summary>
		private System.DateTime _recordCreated = System.DateTime.Now;
		private System.DateTime _recordModified = System.DateTime.Now;
		private Nullable<int> _userSession_id;

	    [DataMember(Order = 2)]
		public int ApplicationUser_EmployeeAccessGroup_id
		{
			get { return _applicationUser_EmployeeAccessGroup_id; }
			// Unlike the foreign keys, this setter has no equality check, so assigning the current
			// value still marks the flag.
			set
			{
				_applicationUser_EmployeeAccessGroup_id = value;
				if(!ModelFillCompleted)
					this.ApplicationUser_EmployeeAccessGroup_id_filled = true;
			}
		}

		[DataMember(Order = 3)]
		public bool ApplicationUser_EmployeeAccessGroup_id_filled { get; set; }


		[DataMember(Order = 4)]
		[Required]
		public int Person_id
		{
			get { return _person_id; }
			set
			{
				// Assigning the current value returns at once, so on a new object Person_id = 0
				// leaves Person_id_filled false.
				if(_person_id != value)
				{
					// Clears a linked APPLICATIONUSER whose Person_id differs, and that setter
					// removes this row from the user's collection. When FixupAPPLICATIONUSER
					// assigns the user's own id, the ids match and the link is kept, which ends
					// the call chain.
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
		public int EmployeeAccessGroup_id
		{
			get { return _employeeAccessGroup_id; }
			set
			{
				if(_employeeAccessGroup_id != value)
				{
					// Same rule as Person_id: with EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id 7
					// and the field at 7, assigning 9 drops the link before storing 9.
					if(this.EMPLOYEEACCESSGROUP != null && this.EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id != value)
						this.EMPLOYEEACCESSGROUP = null;
					_employeeAccessGroup_id = value;
					if(!ModelFillCompleted)
						this.EmployeeAccessGroup_id_filled = true;
				}
			}
		}

		[DataMember(Order = 7)]
		public bool EmployeeAccessGroup_id_filled { get; set; }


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
		public virtual EMPLOYEEACCESSGROUP EMPLOYEEACCESSGROUP
		{
			get { return _eMPLOYEEACCESSGROUP; }
			set
			{
				// Reassigning the same instance does nothing, so the fixup does not run again for
				// an unchanged link.
				if (!ReferenceEquals(_eMPLOYEEACCESSGROUP, value))
				{
					var previousValue = _eMPLOYEEACCESSGROUP;
					// The new value is stored before the fixup, which reads it back through the
					// property.
					_eMPLOYEEACCESSGROUP = value;
					FixupEMPLOYEEACCESSGROUP(previousValue);
				}
			}
		}
		private EMPLOYEEACCESSGROUP _eMPLOYEEACCESSGROUP;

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

		private void FixupEMPLOYEEACCESSGROUP(EMPLOYEEACCESSGROUP previousValue)
		{
			// Removing this row from a read-only collection is not possible, so the previous
			// group's items are copied into a new FixupCollection that replaces it.
			if (previousValue != null && previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP.IsReadOnly)
			{
			    var tempPreviousValue = new FixupCollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP>();
			    foreach (var item in previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP)
			    {
			       tempPreviousValue.Add(item); 
			    }
                previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP = tempPreviousValue;
			}

			// Detaches this row from the group it was moved away from.
			if (previousValue != null && previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Contains(this))
			{
				previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Remove(this);
			}

			if (EMPLOYEEACCESSGROUP != null)
			{
				if (!EMPLOYEEACCESSGROUP.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Contains(this))
				{
					EMPLOYEEACCESSGROUP.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Add(this);
				}
				// Copies the group's id into the foreign key; that setter finds the ids agree and
				// keeps the link. A null group leaves EmployeeAccessGroup_id unchanged.
				if (EmployeeAccessGroup_id != EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id)
				{
					EmployeeAccessGroup_id = EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id;
				}
			}
		}

		/// <summary>
		/// Mirrors FixupEMPLOYEEACCESSGROUP for the user side, working on the user's
		/// APPLICATIONUSER_EMPLOYEEACCESSGROUP collection and syncing Person_id.
		/// </summary>
		private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
		{
			if (previousValue != null && previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP.IsReadOnly)
			{
			    var tempPreviousValue = new FixupCollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP>();
			    foreach (var item in previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP)
			    {
			       tempPreviousValue.Add(item); 
			    }
                previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP = tempPreviousValue;
			}

			if (previousValue != null && previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Contains(this))
			{
				previousValue.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Remove(this);
			}

			if (APPLICATIONUSER != null)
			{
				if (!APPLICATIONUSER.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Contains(this))
				{
					APPLICATIONUSER.APPLICATIONUSER_EMPLOYEEACCESSGROUP.Add(this);
				}
				if (Person_id != APPLICATIONUSER.Person_id)
				{
					Person_id = APPLICATIONUSER.Person_id;
				}
			}
		}

        /// <summary>
        /// Plain property with no _filled flag, so ModelFillCompleted has no effect on it.
        /// </summary>
        [DataMember(Order = 100)]
        public bool MustDelete { get; set; }
    }
}
