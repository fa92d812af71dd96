/*
 * Defines the WCF typed fault for company file creation, whose detail is a CreateCompanyFileFault
 * value. The parameterless constructor uses CreateCompanyFileFault.None as that detail.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [Serializable]
    public class CreateCompanyFileFaultException : FaultException<CreateCompanyFileFault>
    {
        public CreateCompanyFileFaultException()
            : base(CreateCompanyFileFault.None)
        {
        }

        protected CreateCompanyFileFaultException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Lets callers set the detail, the reason text and the fault code together.
        /// </summary>
        public CreateCompanyFileFaultException(CreateCompanyFileFault detail, string reason, FaultCode code)
            : base(detail, reason, code)
        {
        }
    }
}
