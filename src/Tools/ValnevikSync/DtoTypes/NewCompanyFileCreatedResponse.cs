/*
 * A reply to company file creation, where Completed sets DataFileId from the id's string form and
 * InProgress leaves it null.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class NewCompanyFileCreatedResponse
    {
        [DataMember]
        public string DataFileId { get; set; }

        /// <summary>
        /// A null id becomes the text of Guid.Empty and never a null string.
        /// </summary>
        public static NewCompanyFileCreatedResponse Completed(Guid? companyFileId)
        {
            return new NewCompanyFileCreatedResponse {DataFileId = companyFileId.GetValueOrDefault().ToString()};
        }

        public static NewCompanyFileCreatedResponse InProgress()
        {
            return new NewCompanyFileCreatedResponse();
        }
    }
}
