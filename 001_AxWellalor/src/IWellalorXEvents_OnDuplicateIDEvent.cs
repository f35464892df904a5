/*
 * Carries two serial-number strings in public fields; the constructor copies both arguments
 * unchanged, with no null checks, and the fields stay writable afterwards.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnDuplicateIDEvent
    {
        public string serialNumberInList;
        public string serialNumberNotInList;

        public IWellalorXEvents_OnDuplicateIDEvent(string serialNumberInList, string serialNumberNotInList)
        {
            this.serialNumberInList = serialNumberInList;
            this.serialNumberNotInList = serialNumberNotInList;
        }
    }
}
