/*
 * Carries one SPML_LOCKERSTATUS result row as two integers, LockerStatus and Release, with no
 * validation or logic of its own.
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
	/// Entity of result sp SPML_LOCKERSTATUS
	/// </summary>
	public class SPML_LOCKERSTATUS_Result
	{
		public int LockerStatus { get; set; }
		public int Release { get; set; }
    }
}
