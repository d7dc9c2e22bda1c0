/*
 * Carries the counter value that RunningText passes to its border events.
 */
using System;

namespace ogo
{
    class RunningTextEventArgs : EventArgs
    {
        public int Count { get; set; }

        public RunningTextEventArgs(int value)
        {
            Count = value;
        }
    }
}
