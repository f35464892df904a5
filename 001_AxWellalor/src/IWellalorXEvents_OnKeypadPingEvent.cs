/*
 * Holds a serial number and a keypad ID as strings, both copied unchanged by the constructor.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnKeypadPingEvent
    {
        public string serialNumber;
        public string keypadID;

        public IWellalorXEvents_OnKeypadPingEvent(string serialNumber, string keypadID)
        {
            this.serialNumber = serialNumber;
            this.keypadID = keypadID;
        }
    }
}
