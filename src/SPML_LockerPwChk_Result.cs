/*
 * Holds the integer Result value of one SPML_LOCKERPWCHK result row; the class is a plain property
 * holder without logic.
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
	/// Entity of result sp SPML_LOCKERPWCHK
	/// </summary>
	public class SPML_LOCKERPWCHK_Result
	{
		public int Result { get; set; }
    }
}
