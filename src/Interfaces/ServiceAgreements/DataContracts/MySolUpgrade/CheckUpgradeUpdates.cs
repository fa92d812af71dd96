/*
 * An upgrade progress summary: one VersionStatus per version string, each counting the active,
 * upgrading, ready-for-allocation and upgrading-unallocated states, plus a total failure count.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class GetUpgradeUpdatesResponse
    {
        public VersionStatus[] Counts { get; set; }

        public int Failures { get; set; }
    }

    public class VersionStatus
    {
        public string Version { get; set; }

        public int Active { get; set; }

        public int Upgrading { get; set; }

        public int ReadyForAllocation { get; set; }

        public int UpgradingUnallocated { get; set; }
    }
}
