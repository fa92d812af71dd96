/*
 * Defines the WCF typed fault for open transactions. The public constructor attaches a new, empty
 * HasOpenTransactionsFault as the detail and uses the caller's message as the fault reason.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [Serializable]
    public class HasOpenTransactionsFaultException : FaultException<HasOpenTransactionsFault>
    {
        public HasOpenTransactionsFaultException(string message) :
            base(new HasOpenTransactionsFault(), message)
        {
        }

        /// <summary>
        /// Used when the fault is deserialized.
        /// </summary>
        protected HasOpenTransactionsFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
