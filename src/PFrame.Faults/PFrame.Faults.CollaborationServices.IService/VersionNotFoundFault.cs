/*
 * A fault carrying one version string, which unlike the sync faults does not derive from
 * ValnevikSyncFault.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class VersionNotFoundFault {
        public string Version { get; set; }
        public VersionNotFoundFault() { }
        public VersionNotFoundFault(string version) {
            Version = version;
        }
    }
}
