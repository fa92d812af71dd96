/*
 * Slot allocation request kinds; Unspecified is 0, the default of an unset value.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    public enum AllocateSlotRequestType
    {
        Unspecified,

        ForMerge
    }
}
