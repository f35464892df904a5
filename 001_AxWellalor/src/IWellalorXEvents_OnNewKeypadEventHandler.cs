/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnNewKeypadEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnNewKeypadEventHandler(object sender, IWellalorXEvents_OnNewKeypadEvent e);
}
