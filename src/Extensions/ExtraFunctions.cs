/*
 * Two small models: a bank deposit point of sale, and a POS message save result that needs a
 * broadcast when at least one host name is listed.
 */
using System.Security.Principal;
using System.Data.Objects;

namespace GaldaRex.Model.Extensions
{
	using GaldaRex.Gpl;
	using System.Web.Mvc;
	using System.Web.Mvc.Html;
	using GaldaRex.Model.Resources;
	
	public class BankDepositPosModel
	{
		public int Id { get; set; }
		public string Description { get; set; }
	}

	public class SavePosMessageResult
	{
		public string[] PosHostNames { get; set; }

		public bool PosBroadcastNeeded { get { return PosHostNames != null && PosHostNames.Length > 0; } }
	}
}
