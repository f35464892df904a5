/*
 * Pairs a serial-number string with a message string; the constructor copies both unchanged into
 * public fields.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnMessageFromKeypadEvent
    {
        public string serialNumber;
        public string message;

        public IWellalorXEvents_OnMessageFromKeypadEvent(string serialNumber, string message)
        {
            this.serialNumber = serialNumber;
            this.message = message;
        }
    }
}
