/*
 * Carries one SPTA_CONFIG result row: a Config string, null until assigned, and an integer
 * UsedSeq, with no logic attached.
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
	/// Entity of result sp SPTA_CONFIG
	/// </summary>
	public class SPTA_CONFIG_Result
	{
		public string Config { get; set; }
		public int UsedSeq { get; set; }
    }
}
