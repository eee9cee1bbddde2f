/*
 * Serializable function test schedule: an on/off flag, a repeat interval in days, and a start time
 * given as hour and minute.
 */
using System;

namespace CreatorT2.Data
{
    [Serializable]
    public class FunctionTestData
    {
        public bool Active { get; set; }
        public int IntervalDays { get; set; }

        //Zeit
        public int Hour { get; set; }
        public int Minute { get; set; }
    }
}
