/*
 * Wraps one serial-number string, copied unchanged from the constructor argument.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnNewKeypadEvent
    {
        public string serialNumber;

        public IWellalorXEvents_OnNewKeypadEvent(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }
    }
}
