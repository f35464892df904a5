/*
 * Wraps one serial-number string, copied unchanged from the constructor argument into a writable
 * field.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnKeypadNotAuthorizedEvent
    {
        public string serialNumber;

        public IWellalorXEvents_OnKeypadNotAuthorizedEvent(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
