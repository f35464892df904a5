/*
 * Wraps one serial-number string, copied unchanged from the constructor argument into a writable
 * field.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnKeypadMsgTimeoutEvent
    {
        public string serialNumber;
        
        public IWellalorXEvents_OnKeypadMsgTimeoutEvent(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
