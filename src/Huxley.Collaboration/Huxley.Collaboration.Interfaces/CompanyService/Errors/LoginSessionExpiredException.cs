/*
 * SOAP fault for an expired login session, carrying a fixed message and the fault code the caller
 * supplies.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [Serializable]
    public class LoginSessionExpiredException : FaultException
    {
        public LoginSessionExpiredException(FaultCode faultCode)
            : base("Login session has expired.", faultCode)
        {
        }

        /// <summary>
        /// Serialization constructor needed by [Serializable], so the exception can be rebuilt from
        /// SerializationInfo.
        /// </summary>
        protected LoginSessionExpiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
