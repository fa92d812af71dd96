/*
 * Pairs a client version with a schema version, both held as System.Version values that may be
 * null.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class ServiceLocationDetails
    {
        public Version ClientVersion { get; set; }

        public Version SchemaVersion { get; set; }
    }
}
