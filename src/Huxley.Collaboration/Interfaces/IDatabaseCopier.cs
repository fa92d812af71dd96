/*
 * Moves company data between a SQL CE file and SQL Azure in either direction, and reads a file's
 * schema version and data file identifiers by running a command the caller supplies. Copying
 * toward SQL CE also needs a storage connection string, schema version and blob container name.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public interface IDatabaseCopier
    {
        /// <summary>
        /// The Guid and int parts are nullable, so callers must handle either being absent.
        /// </summary>
        Tuple<string, Guid?, int?> GetDataFileGuidAndDataFileId(string sqlCeConnectionString, string commandText);

        Version GetSqlCeFileSchemaVersion(string sqlCeConnectionString, string commandText);

        void CopyDataFromSqlCeToSqlAzure(string sqlCeConnectionString, string sqlAzureConnectionString);

        void CopyDataFromSqlAzureToSqlCe(string sqlCeConnectionString, string sqlAzureConnectionString, string storageAccountConnectString, Version schemaVersion, string schemaBlobContainerName);

        Func<bool> IsBackupCancelled { get; set; }
    }
}
