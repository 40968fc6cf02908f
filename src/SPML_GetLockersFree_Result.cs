/*
 * Holds the integer LockersFree count from one row of the SPML_GETLOCKERSFREE stored procedure
 * result; no logic is attached.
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
	/// Entity of result sp SPML_GETLOCKERSFREE
	/// </summary>
	public class SPML_GETLOCKERSFREE_Result
	{
		public int LockersFree { get; set; }
    }
}
