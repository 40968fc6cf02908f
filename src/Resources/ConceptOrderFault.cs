using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model.Resources
{
    /// <summary>
    /// DataContract lets WCF serialize this fault across the service boundary.
    /// </summary>
    [DataContract]
	public class ConceptOrderFault : GaldaRexFault
	{
		public ConceptOrderFault() : base() { }

		public ConceptOrderFault(string resourceKey, GaldaRexFaultFormatArgument[] formatArguments = null) : base(resourceKey, formatArguments) { }

		public ConceptOrderFault(Exception innerException) : base(innerException) { }

		/// <summary>
		/// Reason_t returns the resource key itself, not formatted text; format arguments are not
		/// applied here. Without a key (a fault made from an exception) the base reason is used.
		/// </summary>
		public override string Reason_t
		{
			get
			{
				return string.IsNullOrEmpty(ResourceKey) ? base.Reason_t : ResourceKey;
			}
		}
	}
}
