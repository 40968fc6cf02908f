/*
 * Holds the single integer Result value of one row returned for the SPML_CLEARANDOPENLOCKER2
 * stored procedure; the class has no logic of its own.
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
	/// Entity of result sp SPML_CLEARANDOPENLOCKER2
	/// </summary>
	public class SPML_CLEARANDOPENLOCKER2_Result
	{
		public int Result { get; set; }
    }
}
