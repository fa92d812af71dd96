/*
 * Plain mutable holder grouping a company file's id, product code, connection string, database
 * name and last access time.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration
{
    public class CompanyFileMaintenanceDetails
    {
        public Guid CompanyFileId { get; set; }

        public int ProductCode { get; set; }

        public string ConnectionString { get; set; }

        public string DatabaseName { get; set; }

        public DateTime LastAccessDate { get; set; }
    }
}
