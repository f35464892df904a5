/*
 * Wraps one serial-number string, copied unchanged from the constructor argument.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnMessageAckEvent
    {
        public string serialNumber;

        public IWellalorXEvents_OnMessageAckEvent(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
