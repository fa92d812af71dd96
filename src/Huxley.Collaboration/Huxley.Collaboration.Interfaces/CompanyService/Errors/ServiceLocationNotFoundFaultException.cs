/*
 * Defines the WCF typed fault for a service location that was not found, with a
 * ServiceLocationNotFoundFault as its detail. One public constructor supplies a fresh detail, and
 * the other takes a detail and reuses its Message as the fault reason.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [Serializable]
    public class ServiceLocationNotFoundFaultException : FaultException<ServiceLocationNotFoundFault>
    {
        public ServiceLocationNotFoundFaultException()
            : base(new ServiceLocationNotFoundFault())
        {
        }

        protected ServiceLocationNotFoundFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// A null detail throws NullReferenceException while the reason is being built, before the
        /// base constructor runs.
        /// </summary>
        public ServiceLocationNotFoundFaultException(ServiceLocationNotFoundFault detail)
            : base(detail, new FaultReason(detail.Message))
        {
        }
    }
}
