/*
 * Field permission bits that combine; for example, Read | Write is 3.
 */
using System;

namespace Internal
{
    [Flags]
    public enum FieldAllows
    {
        None = 0,
        Read = 1, 
        Write = 2,
        Batch = 4
    }
}
