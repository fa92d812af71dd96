/*
 * Bit flags that combine, so Desktop | Mobile gives 5, and 0 has no name.
 */
using System;

namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    [Flags]
    public enum UIAccessFlags
    {
        Desktop = 1,
        Web = 2,
        Mobile = 4
    }
}
