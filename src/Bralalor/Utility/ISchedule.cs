/*
 * A scheduled item: a settable execution time plus a read-only due time and period.
 */
using System;

namespace Bralalor.Utility
{
    public interface ISchedule
    {
        DateTime ExecutionTime { get; set; }
        long DueTime { get;}
        long Period { get;}
    }
}
