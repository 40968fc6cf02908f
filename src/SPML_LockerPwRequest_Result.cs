/*
 * Holds the Password string of one SPML_LOCKERPWREQUEST result row; the property has no default,
 * so it stays null until assigned.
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
	/// Entity of result sp SPML_LOCKERPWREQUEST
	/// </summary>
	public class SPML_LOCKERPWREQUEST_Result
	{
		public string Password { get; set; }
    }
}
