using System.Runtime.InteropServices;

namespace Wellalor
{
	// Handlers for the raw IWellalorXEvents calls, as IWellalorXEvents_SinkHelper invokes them.
	// AxWellalor has delegates of the same names that take (sender, e) instead.

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnDebugEventHandler(string Message);

	/// <summary>
	/// ComVisible(false) keeps these delegates out of what COM sees; they are used only from .NET.
	/// </summary>
	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnErrorEventHandler(string Message);

	/// <summary>
	/// The parameter list repeats IWellalorXEvents.OnKeypadDataReceived exactly; changing one
	/// without the other breaks the call into this delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnKeypadDataReceivedEventHandler(string KeypadID, int Seq, string Voter, TBatteryLevel BatteryLevel, int SigStrength, string Data, string Alert);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnKeypadAlertEventHandler(string KeypadID);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnKeypadPingEventHandler(string KeypadID, string Voter);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnDuplicateIDEventHandler(string KeypadID1, string KeypadID2);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnKeypadLoginEventHandler(string KeypadID, string Voter, string FullName);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnMessageAckEventHandler(string MsgID);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnKeypadMsgTimeoutEventHandler(string KeypadID);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnKeypadNotAuthorizedEventHandler(string KeypadID);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnNewKeypadEventHandler(string KeypadID);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnMessageFromKeypadEventHandler(string KeypadID, string Msg);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnMicLoginEventHandler(string MicID, string VoterID, int Priority);

	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnMicQueueEventHandler(string MicID, string VoterID, string MicMsg, TMotionAction MotionAction);

	/// <summary>
	/// TMicResult and TMotionAction values reach handlers as the control sent them, with no check
	/// against named members.
	/// </summary>
	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnMicTimeoutEventHandler(string MicID, string VoterID, TMicResult TimeoutReason);

	/// <summary>
	/// This is the longest signature, with nine arguments in the interface method's order. Code
	/// that imports both Wellalor and AxWellalor must qualify these names.
	/// </summary>
	[ComVisible(false)]
	public delegate void IWellalorXEvents_OnShareholderVoteEventHandler(string KeypadID, int Seq, string Voter, TBatteryLevel BatteryLevel, int SigStrength, string InterceptorName, int PassCount, int FailCount, string Alert);
}
