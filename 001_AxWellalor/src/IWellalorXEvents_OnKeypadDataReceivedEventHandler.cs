/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnKeypadDataReceivedEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnKeypadDataReceivedEventHandler(object sender, IWellalorXEvents_OnKeypadDataReceivedEvent e);
}
