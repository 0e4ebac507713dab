/*
 * Outcomes reported for a realtime sync item: added, succeeded, or failed.
 */
using System.Collections.Concurrent;

namespace DataProcess
{
    public enum RealtimeSynchronEvent
    {
        Added,
        Succeed,
        Failed
    }
}
