/*
 * Lists the access grant actions, and each EnumMember value serializes a member under its own
 * name.
 */
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public enum AccessGrantAction
    {
        [EnumMember(Value = "Unknown")]
        Unknown,
        [EnumMember(Value = "Add")]
        Add,
        [EnumMember(Value = "Remove")]
        Remove
    }
}
