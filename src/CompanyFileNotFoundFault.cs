/*
 * Fault payload naming the missing company file by Guid. The parameterless constructor leaves
 * CompanyFileId as Guid.Empty.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class CompanyFileNotFoundFault
    {
        public CompanyFileNotFoundFault()
        {
        }

        public CompanyFileNotFoundFault(Guid companyFileId)
        {
            CompanyFileId = companyFileId;
        }

        public Guid CompanyFileId { get; set; }
    }
}
