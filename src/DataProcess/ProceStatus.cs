/*
 * Processing stages as bit values, including two combined ones.
 */
using System;

namespace DataProcess
{
    [Flags]
    public enum ProceStatus
    {
        Editing = 1,
        Editfix = 2,
        /// <summary>
        /// 3 is Editing (1) plus Editfix (2).
        /// </summary>
        EditWorks = 3,
        Submited = 4,
        /// <summary>
        /// 40 is Inspect1 (8) plus Inspect2 (32).
        /// </summary>
        InspWorks = 40,
        Inspect1 = 8,
        Passed1 = 16,
        Inspect2 = 32,
        Passed2 = 64
    }

    public enum ProceStatusEventType
    {
        Nothing,
        Submit,
        Return1,
        Pass1,
        Return2,
        Pass2
    }
}
