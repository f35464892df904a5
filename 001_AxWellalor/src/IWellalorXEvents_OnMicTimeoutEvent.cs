/*
 * Holds a serial number and name as strings plus a Wellalor.TMicResult value; the constructor
 * copies all three unchanged into public fields.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnMicTimeoutEvent
    {
        public string serialNumber;
        public string name;
        public Wellalor.TMicResult loginResult;

        public IWellalorXEvents_OnMicTimeoutEvent(string serialNumber, string name, Wellalor.TMicResult loginResult)
        {
            this.serialNumber = serialNumber;
            this.name = name;
            this.loginResult = loginResult;
        }
    }
}
