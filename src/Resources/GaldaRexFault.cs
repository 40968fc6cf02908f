/*
 * Carries service errors to WCF clients as typed fault details. GaldaRexFault holds either a
 * resource key with optional format arguments, or a message taken from an exception. Its Reason_t
 * turns that into the fault reason text. GaldaRexFaultException can only be created through its
 * static Throw overloads, which wrap a fault, log it through DebugLog and then throw it.
 * GaldaRexFaultFormatArgument lets a client resolve an argument from resources and fill its
 * positional placeholders. InvalidConceptOrderException is a separate plain exception that carries
 * a resource and a list of ordering errors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using GaldaRex.Gpl.Logging;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Resources
{
    /// <summary>
    /// A format argument to use within to the fault resoruce string.
    /// </summary>
    [DataContract]
    public class GaldaRexFaultFormatArgument
    {
     
        public GaldaRexFaultFormatArgument()
        {
        }

        /// <summary>
        /// By default isResourceKey is false, so the argument is shown exactly as given.
        /// argumentParameters are used only when the argument is a resource key.
        /// </summary>
        public GaldaRexFaultFormatArgument(string argument, bool isResourceKey = false, object[] argumentParameters = null)
        {
            Argument = argument;
            IsResourceKey = isResourceKey;
            ArgurmentParameters = argumentParameters;
        }

       
        /// <summary>
        /// Argument, ArgurmentParameters and IsResourceKey are the serialized members. Argument_t
        /// is computed on each read and is not transmitted.
        /// </summary>
        [DataMember]
        public string Argument { get; set; }
        /// <summary>
        /// Support for client calls with translation of Argument.
        /// </summary>
        public string Argument_t
        {
            get
            {
                if (!IsResourceKey)
                {
                    return Argument;
                }

                // The Argument text is the lookup key, and the resolved text becomes the template
                // for substitution.
                var result = GaldaRexResource.Resource(Argument);

                // Substitution is plain text replacement rather than String.Format. For example,
                // the template "Item {0} of {1}" with parameters [2, 5] gives "Item 2 of 5". A
                // null parameter array leaves the template unchanged.
                for (int i = 0; ArgurmentParameters != null && i < ArgurmentParameters.Length; i++)
                {
                    result = result.Replace("{" + i + "}", ArgurmentParameters[i].ToString());
                }

                return result;
            } 
        }

        [DataMember]
        public object[] ArgurmentParameters { get; set; }


        [DataMember]
        public bool IsResourceKey { get; set; }
    }

    /// <summary>
    /// This is the fault detail sent to clients. Only the three DataMember properties travel over
    /// the wire, and Reason_t is derived from them.
    /// </summary>
    [DataContract]
    public class GaldaRexFault
    {
        public GaldaRexFault()
        {
        }

        public GaldaRexFault(string resourceKey, GaldaRexFaultFormatArgument[] formatArguments = null)
            : this(resourceKey, null, formatArguments)
        {
        }

        public GaldaRexFault(Exception innerException)
            : this(null, innerException, null)
        {
        }

        /// <summary>
        /// Both public constructors funnel into this one. It requires a non-empty key or an
        /// exception, and throws ArgumentException when neither is given.
        /// </summary>
        private GaldaRexFault(string resourceKey = null, Exception innerException = null, GaldaRexFaultFormatArgument[] formatArguments = null)
        {
            if (string.IsNullOrEmpty(resourceKey) && innerException == null)
            {
                throw new ArgumentException("either one resoruceKey or innerException is required.");
            }

            ResourceKey = resourceKey;

            if (innerException != null)
            {
                // Only one level is unwrapped. For an exception that wraps another, the wrapped
                // exception's message is stored, and deeper nesting is not followed.
                if (innerException.InnerException != null)
                {
                    InnerExceptionMessage = innerException.InnerException.Message;
                }
                else
                {
                    InnerExceptionMessage = innerException.Message;
                }
            }
            else
            {
                InnerExceptionMessage = null;
            }

            FormatArguments = formatArguments;
        }

        [DataMember]
        public string ResourceKey { get; set; }

        [DataMember]
        public string InnerExceptionMessage { get; set; }


        [DataMember]
        public GaldaRexFaultFormatArgument[] FormatArguments { get; set; }

        /// <summary>
        /// Builds the reason text. A resource key takes priority over the exception message. Key
        /// "ErrX" gives "[ErrX], See details for more information.", while no key with message
        /// "Timeout" gives "Timeout, See details for more information.".
        /// </summary>
        public virtual string Reason_t
        {
            get
            {
                var detail = "See details for more information.";
                if (!string.IsNullOrEmpty(ResourceKey))
                {
                    return String.Format("[{0}], {1}", ResourceKey, detail);
                }
                else if (!string.IsNullOrEmpty(InnerExceptionMessage))
                {
                    return String.Format("{0}, {1}", InnerExceptionMessage, detail);
                }
                else
                {
                    return detail;
                }
            }
        }
    }

    [Serializable]
    public class GaldaRexFaultException : FaultException<GaldaRexFault>
    {

        /// <summary>
        /// Logs the exception before throwing it. Because the throw sits in the finally block, the
        /// caller receives e even if logging itself throws.
        /// </summary>
        private static void Throw(Exception e)
        {
            try
            {
                DebugLog.LogError(e, "GaldaRexFault");
            }
            finally
            {
                throw e;
            }
        }

        /// <summary>
        /// The string is passed as a resource key, not as message text.
        /// </summary>
        public static void Throw(string detail)
        {
            GaldaRexFaultException.Throw(new GaldaRexFault(detail));
        }

        public static void Throw(string detail, FaultCode code)
        {
            GaldaRexFaultException.Throw(new GaldaRexFault(detail), code);
        }

        public static void Throw(string detail, FaultCode code, string action)
        {
            GaldaRexFaultException.Throw(new GaldaRexFault(detail), code, action);
        }


        public static void Throw(GaldaRexFault detail)
        {
            GaldaRexFaultException.Throw(new GaldaRexFaultException(detail));
        }

        public static void Throw(GaldaRexFault detail, FaultCode code)
        {
            GaldaRexFaultException.Throw(new GaldaRexFaultException(detail, code));
        }

        public static void Throw(GaldaRexFault detail, FaultCode code, string action)
        {
            GaldaRexFaultException.Throw(new GaldaRexFaultException(detail, code, action));
        }

        /// <summary>
        /// The constructors are private, so every instance goes through a Throw overload and is
        /// logged. The FaultReason is computed from detail.Reason_t once, at construction.
        /// </summary>
        private GaldaRexFaultException(GaldaRexFault detail)
            : base(detail, new FaultReason(detail.Reason_t))
        {
        }

        private GaldaRexFaultException(GaldaRexFault detail, FaultCode code)
            : base(detail, new FaultReason(detail.Reason_t), code)
        {
        }

        private GaldaRexFaultException(GaldaRexFault detail, FaultCode code, string action)
            : base(detail, new FaultReason(detail.Reason_t), code, action)
        {
        }

    }



    /// <summary>
    /// This exception is not a fault contract. base() gives no message, so the useful details are
    /// only in Resource and Errors.
    /// </summary>
    [Serializable]
    public class InvalidConceptOrderException : Exception
    {
        public string Resource { get; private set; }
        public ConceptOrderError[] Errors { get; private set; }

        public InvalidConceptOrderException(string resource, ConceptOrderError[] errors)
            : base()
        {
            Resource = resource;
            Errors = errors;
        }

        public class ConceptOrderError
        {
            public string Resource { get; set; }
            public object[] ResourceParameters { get; set; }
        }
    }

}
