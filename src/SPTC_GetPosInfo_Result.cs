/*
 * Carries one SPTC_GETPOSINFO result row: description, host name and the cAccoName string, plus
 * the last configuration status held in a single byte; it has no logic.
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
	/// Entity of result sp SPTC_GETPOSINFO
	/// </summary>
	public class SPTC_GetPosInfo_Result
	{
		public string cDescription { get; set; }
		public string cHostName { get; set; }
		public string cAccoName { get; set; }
		public byte bLastConfigStatus { get; set; }
    }
}
