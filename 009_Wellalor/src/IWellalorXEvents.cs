using System.Runtime.InteropServices;

namespace Wellalor
{
	/// <summary>
	/// Outgoing (event) dispinterface of the control; the Guid is the connection point that
	/// IWellalorXEvents_EventProvider looks up. AxWellalorXEventMulticaster and
	/// IWellalorXEvents_SinkHelper implement it. The control's event DispIds are not in this code,
	/// so none are declared here.
	/// </summary>
	[Guid("F8A8E509-180F-4828-9D3D-C63B98078908")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IWellalorXEvents
	{
		void OnDebug(string Message);

		void OnError(string Message);

		void OnKeypadDataReceived(string KeypadID, int Seq, string Voter, TBatteryLevel BatteryLevel, int SigStrength, string Data, string Alert);

		void OnKeypadAlert(string KeypadID);

		void OnKeypadPing(string KeypadID, string Voter);

		void OnDuplicateID(string KeypadID1, string KeypadID2);

		void OnKeypadLogin(string KeypadID, string Voter, string FullName);

		void OnMessageAck(string MsgID);

		void OnKeypadMsgTimeout(string KeypadID);

		void OnKeypadNotAuthorized(string KeypadID);

		void OnNewKeypad(string KeypadID);

		void OnMessageFromKeypad(string KeypadID, string Msg);

		void OnMicLogin(string MicID, string VoterID, int Priority);

		void OnMicQueue(string MicID, string VoterID, string MicMsg, TMotionAction MotionAction);

		void OnMicTimeout(string MicID, string VoterID, TMicResult TimeoutReason);

		void OnShareholderVote(string KeypadID, int Seq, string Voter, TBatteryLevel BatteryLevel, int SigStrength, string InterceptorName, int PassCount, int FailCount, string Alert);
	}
}
