using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Spatial;
using System.Resources;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
	/// <summary>
	/// Entity of result sp SP_GETBALANCEPERSHIFTOVERVIEW
	/// </summary>
	public class SP_GETBALANCEPERSHIFTOVERVIEW_Result : IW10Entity
	{
	    /// <summary>
	    /// First name of the person (all mutation with prefixes plus deleted)
	    /// </summary>
		[NotMapped]
		public string FullName => PersonHelper.GetFullName(FirstName, Prefixes, Surname, ItemDeleted);

	    /// <summary>
	    /// Description of the pos (all mutation and hostname)
	    /// </summary>
		[NotMapped]
		public string PosDescription_t => PosDescription + " (" + HostName + ")";

	    /// <summary>
	    /// The DateTimeStart (standard text since DateTimeStart can be zero)
	    /// </summary>
		[NotMapped]
		public string DateTimeStart_t => DateTimeHelper.GetDateString(DateTimeStart);

	    /// <summary>
	    /// The DateTimeEnd (standard text since DateTimeStart can be zero)
	    /// </summary>
		[NotMapped]
		public string DateTimeEnd_t => DateTimeEnd == GaldaRexEntities.DEFAULT_DATE ? GaldaRexResource.Resource("ShiftOpenEndDate") : DateTimeHelper.GetDateString(DateTimeEnd);

		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public Nullable<int> Shift_id { get; set; }
		/// <summary>
		/// DateTimeStart is not nullable, so a missing start arrives as a default value and is
		/// formatted as such.
		/// </summary>
		public DateTime DateTimeStart { get; set; }
		public DateTime DateTimeEnd { get; set; }
		public string FirstName { get; set; }
		public string Prefixes { get; set; }
		public string Surname { get; set; }
		public bool ItemDeleted { get; set; }
		public string PosDescription { get; set; }
		public string HostName { get; set; }
		public Nullable<decimal> Debit { get; set; }
		public Nullable<decimal> Credit { get; set; }
		/// <summary>
		/// Balance is taken from the procedure as is and is not recalculated from Debit and Credit.
		/// </summary>
		public Nullable<decimal> Balance { get; set; }
	}
}
