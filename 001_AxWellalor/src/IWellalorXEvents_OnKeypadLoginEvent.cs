/*
 * Holds three strings in public fields: a serial number, a data string and a base serial, each
 * copied unchanged by the constructor.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnKeypadLoginEvent
    {
        public string serialNumber;
        public string data;
        public string baseSerial;

        public IWellalorXEvents_OnKeypadLoginEvent(string serialNumber, string data, string baseSerial)
        {
            this.serialNumber = serialNumber;
            this.data = data;
            this.baseSerial = baseSerial;
        }
    }
}
