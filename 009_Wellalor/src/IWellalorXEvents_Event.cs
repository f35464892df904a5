using System.Runtime.InteropServices;

namespace Wellalor
{
	/// <summary>
	/// .NET event view of IWellalorXEvents: adding a handler to one of these events on the COM
	/// object goes to IWellalorXEvents_EventProvider, which advises a sink for it.
	/// </summary>
	[ComEventInterface(typeof(IWellalorXEvents), typeof(IWellalorXEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IWellalorXEvents_Event
	{
		event IWellalorXEvents_OnDebugEventHandler OnDebug;
		event IWellalorXEvents_OnErrorEventHandler OnError;
		event IWellalorXEvents_OnKeypadDataReceivedEventHandler OnKeypadDataReceived;
		event IWellalorXEvents_OnKeypadAlertEventHandler OnKeypadAlert;
		event IWellalorXEvents_OnKeypadPingEventHandler OnKeypadPing;
		event IWellalorXEvents_OnDuplicateIDEventHandler OnDuplicateID;
		event IWellalorXEvents_OnKeypadLoginEventHandler OnKeypadLogin;
		event IWellalorXEvents_OnMessageAckEventHandler OnMessageAck;
		event IWellalorXEvents_OnKeypadMsgTimeoutEventHandler OnKeypadMsgTimeout;
		event IWellalorXEvents_OnKeypadNotAuthorizedEventHandler OnKeypadNotAuthorized;
		event IWellalorXEvents_OnNewKeypadEventHandler OnNewKeypad;
		event IWellalorXEvents_OnMessageFromKeypadEventHandler OnMessageFromKeypad;
		event IWellalorXEvents_OnMicLoginEventHandler OnMicLogin;
		event IWellalorXEvents_OnMicQueueEventHandler OnMicQueue;
		event IWellalorXEvents_OnMicTimeoutEventHandler OnMicTimeout;
		event IWellalorXEvents_OnShareholderVoteEventHandler OnShareholderVote;
	}
}
