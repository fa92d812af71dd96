/*
 * Defines the WCF fault raised when a company file login fails. It carries a fixed reason text and
 * a fault code supplied by the caller.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [Serializable]
    public class CompanyFileLoginFailedException : FaultException
    {
        public CompanyFileLoginFailedException(FaultCode faultCode)
            : base("The company file login failed.", faultCode)
        {
        }

        /// <summary>
        /// Rebuilds the fault from serialized data.
        /// </summary>
        protected CompanyFileLoginFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
