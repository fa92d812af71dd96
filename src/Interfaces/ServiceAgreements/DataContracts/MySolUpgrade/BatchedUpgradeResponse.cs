/*
 * Counts reported for a batched upgrade: upgrades enqueued, remaining, in progress and failed,
 * each as a long.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public class BatchedUpgradeResponse
    {
        public long EnqueuedUpgrades { get; set; }

        public long RemainingUpgrades { get; set; }

        public long CurrentlyUpgrading { get; set; }

        public long FailedUpgrades { get; set; }
    }
}
