/*
 * Carries one SPML_NEWLOCKERREQ result row as two integers; LockerType is an int here, while
 * SPML_GETLOCKERNR_result holds it in a byte.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Spatial;

namespace GaldaRex.Model
{
	/// <summary>
	/// Entity of result sp SPML_NEWLOCKERREQ
	/// </summary>
	public class SPML_NEWLOCKERREQ_Result
	{
		public int LockerType { get; set; }
		public int LockerNr { get; set; }
    }
}
