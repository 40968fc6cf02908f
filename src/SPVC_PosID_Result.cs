/*
 * Holds the PosID of one SPVC_POSID result row, exposed as a public field rather than as a
 * property like the other result classes.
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
	/// Entity of result sp SPVC_POSID
	/// </summary>
	public class SPVC_PosID_Result
	{
        public int PosID;
    }
}
