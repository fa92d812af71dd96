/*
 * Carries what is needed after a merge: the company file and correlation IDs are fixed at
 * construction, while server, container and credential fields are set afterwards by callers.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public class PostMergeInformation
    {
        public PostMergeInformation(Guid companyFileId, Guid correlationId)
        {
            CompanyFileId = companyFileId;
            CorrelationId = correlationId;
        }

        /// <summary>
        /// Guid.Parse throws FormatException on malformed text and ArgumentNullException on null.
        /// </summary>
        public PostMergeInformation(string companyFileId, string correlationId)
        {
            CompanyFileId = Guid.Parse(companyFileId);
            CorrelationId = Guid.Parse(correlationId);
        }

        public Guid CompanyFileId { get; private set; }

        public Guid CorrelationId { get; private set; }

        public string ServerName { get; set; }

        public string ContainerName { get; set; }

        public string ContainerSchemaName { get; set; }

        public string ContainerUsername { get; set; }

        public string ContainerPassword { get; set; }
    }
}
