/*
 * Wraps a single serial-number string, copied unchanged from the constructor argument.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnKeypadAlertEvent
    {
        public string serialNumber;

        public IWellalorXEvents_OnKeypadAlertEvent(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
