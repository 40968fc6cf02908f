/*
 * Carries one SPML_GETLOCKERNR result row: a locker number, a locker type held in a single byte,
 * and an integer Result value.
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
	/// Entity of result sp SPML_GETLOCKERNR
	/// </summary>
	public class SPML_GETLOCKERNR_result
	{
		public int LockerNr { get; set; }
		public byte LockerType { get; set; }
		public int Result { get; set; }
    }
}
