/*
 * Counts calls made by a timer and wakes a thread waiting on the AutoResetEvent passed as the
 * callback state once every maxCount calls.
 */
using System;
using System.Threading;

namespace Vote50.Bases
{
    class StatusChecker
    {
        private int invokeCount;
        private int maxCount;
        
        public StatusChecker(int count)
        {
            invokeCount = 0;
            maxCount = count;
        }

        // This method is called by the timer delegate.
        public void CheckStatus(Object stateInfo)
        {
            AutoResetEvent autoEvent = stateInfo as AutoResetEvent;
            invokeCount++;

            // With a count of 3, calls 3, 6 and 9 set the event, because the counter goes back to
            // 0 after each match.
            if (invokeCount == maxCount )
            {
                invokeCount = 0;
                autoEvent.Set();
            }
        }
    }
}
