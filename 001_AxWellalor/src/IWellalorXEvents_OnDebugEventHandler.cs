/*
 * Delegate for handlers taking a sender and an IWellalorXEvents_OnDebugEvent argument.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnDebugEventHandler(object sender, IWellalorXEvents_OnDebugEvent e);
}
