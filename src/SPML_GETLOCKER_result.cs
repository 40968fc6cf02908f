/*
 * Carries one SPML_GETLOCKER result row as two integers, the locker number and a Result value,
 * with no logic of its own.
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
	/// Entity of result sp SPML_GETLOCKER
	/// </summary>
	public class SPML_GETLOCKER_result
	{
		public int LockerNr { get; set; }
		public int Result { get; set; }
    }
}
