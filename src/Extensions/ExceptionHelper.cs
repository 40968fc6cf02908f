/*
 * Turns an exception into a user-facing message, starting from its Message. A FaultException
 * carrying a GaldaRexFault gives its resource text formatted with the fault's arguments, or else
 * the fault's inner message. A SecurityNegotiationException is logged and mapped to a localized
 * certificate message, and an empty result falls back to a generic localized error.
 */
namespace GaldaRex.Model.Extensions
{
	using System;
	using System.Linq;
	using GaldaRex.Model.Resources;
	using System.ServiceModel;
	using System.Collections.Generic;
	using GaldaRex.Gpl.Logging;
	using System.ServiceModel.Security;

	public static class ExceptionHelper
	{
		public static string GetProcessedExceptionString(this Exception e)
		{
			string error = e.Message;

			if (e is FaultException)
			{
				// Null for a non-generic fault or another detail type, which keeps the exception's
				// own message.
				GaldaRexFault exceptionDetails = (e as FaultException<GaldaRexFault>)?.Detail;
				if (exceptionDetails != null)
				{
					if (!string.IsNullOrEmpty(exceptionDetails.ResourceKey))
					{
						List<object> arguments = new List<object>();
						if (exceptionDetails.FormatArguments != null)
						{
							// Arguments marked as resource keys are translated (with their own
							// parameters) before formatting; the others are passed as they are.
							arguments.AddRange(exceptionDetails.FormatArguments
								.Select(argument => argument.Argument_t));
						}

						error = string.Format(exceptionDetails.ResourceKey.Resource(), arguments.ToArray());
					}
					else if (!string.IsNullOrEmpty(exceptionDetails.InnerExceptionMessage))
					{
						error = exceptionDetails.InnerExceptionMessage;
					}
				}
			}
			else if (e is SecurityNegotiationException)
			{
				DebugLog.LogError(e.ToString());
				error = string.Format(nameof(GaldaRexResource.InvalidSSLCertificateException).Resource(), e);
			}
			if (string.IsNullOrEmpty(error)) error = GaldaRexResource.Resource(nameof(GaldaRexResource.AnErrorHasOccured));

			return error;
		}
	}
}
