using System.Runtime.InteropServices;

namespace Wellalor
{
	/// <summary>
	/// The properties of IWellalorX (the 51 methods are in IWellalorX.cs). DispIds are the ones
	/// AxWellalorX gives each property; the wrapper calls Visible CtlVisible. Only get is declared
	/// where the wrapper only reads the property.
	/// </summary>
	public partial interface IWellalorX
	{
		/// <summary>
		/// Each DispId is the control's own number; no two properties may share one, and a number
		/// must move with its property when members are reordered.
		/// </summary>
		[DispId(201)]
		bool DockSite { get; set; }

		[DispId(202)]
		bool DoubleBuffered { get; set; }

		/// <summary>
		/// Read-only properties such as AlignDisabled have no setter here, so assigning them does
		/// not compile.
		/// </summary>
		[DispId(204)]
		bool AlignDisabled { get; }

		[DispId(205)]
		bool MouseInClient { get; }

		[DispId(206)]
		int VisibleDockClientCount { get; }

		[DispId(207)]
		bool UseDockManager { get; set; }

		/// <summary>
		/// -514 is the standard DISPID_ENABLED, so Enabled uses the stock COM number, unlike the
		/// 2xx/3xx numbers around it.
		/// </summary>
		[DispId(-514)]
		bool Enabled { get; set; }

		[DispId(213)]
		int ExplicitLeft { get; }

		[DispId(214)]
		int ExplicitTop { get; }

		[DispId(215)]
		int ExplicitWidth { get; }

		[DispId(216)]
		int ExplicitHeight { get; }

		[DispId(217)]
		bool Visible { get; set; }

		[DispId(218)]
		bool AlignWithMargins { get; set; }

		[DispId(221)]
		string KeypadList { get; }

		[DispId(223)]
		bool DebugEnabled { get; set; }

		[DispId(224)]
		bool ErrorsEnabled { get; set; }

		[DispId(236)]
		string ControlVersion { get; }

		[DispId(237)]
		int CommunicationTimeout { get; set; }

		[DispId(238)]
		bool Connected { get; }

		[DispId(239)]
		int KeypadListCount { get; }

		[DispId(240)]
		bool KeypadHideVote { get; }

		[DispId(248)]
		bool LoginEnabled { get; }

		[DispId(249)]
		bool KeypadsPowerDown { get; }

		[DispId(251)]
		string BaseVersion { get; }

		[DispId(252)]
		string BaseSerial { get; }

		/// <summary>
		/// The T-prefixed enum properties pass on whatever number the control returns; nothing here
		/// checks that it is a named member.
		/// </summary>
		[DispId(260)]
		TOpMode KeypadBacklightOpMethod { get; }

		[DispId(261)]
		TOnTimer KeypadBacklightOnTimer { get; }

		[DispId(262)]
		bool Authentication { get; set; }

		[DispId(263)]
		TBasePowerLevel PowerLevel { get; }

		[DispId(264)]
		TBand AvoidWifi { get; }

		[DispId(266)]
		bool ExceptionsEnabled { get; set; }

		[DispId(267)]
		int MaxKeypadsAllowed { get; set; }

		[DispId(268)]
		TMenuTabs MenuAccess { get; }

		[DispId(272)]
		bool AutoConnect { get; }

		[DispId(278)]
		bool KeypadsOutOfRange { get; }

		[DispId(287)]
		bool SecureLogin { get; }

		[DispId(289)]
		TPingTimer PingTimer { get; }

		/// <summary>
		/// DispIds in this file are not in ascending order (Model at 247 follows 289), so position
		/// says nothing about the number.
		/// </summary>
		[DispId(247)]
		string Model { get; }

		[DispId(293)]
		bool MsgAckEnabled { get; set; }

		[DispId(294)]
		TPowerTimer KeypadPowerTimer { get; }

		[DispId(246)]
		int BaseID { get; }

		[DispId(253)]
		string BaseName { get; }

		[DispId(276)]
		bool TransparentPrompt { get; }

		[DispId(277)]
		bool PromptOff { get; }

		[DispId(305)]
		bool LoginNumeric { get; }

		[DispId(306)]
		bool KeypadPowerButtonDisable { get; }

		[DispId(307)]
		string SessionName { get; }

		[DispId(312)]
		bool EnableCardAudit { get; }

		[DispId(227)]
		bool AutomateQuestionNumber { get; set; }

		[DispId(265)]
		bool EnableOnNewKeypad { get; set; }

		[DispId(281)]
		int BaseGroup { get; }

		[DispId(285)]
		bool EnableUserMessaging { get; set; }

		[DispId(286)]
		TKeypadIcons KeypadIcons { get; }

		[DispId(290)]
		bool ClearingMessageList { get; }

		[DispId(241)]
		TPollingGroups PollingGroups { get; }

		[DispId(296)]
		bool QueueSingleVotes { get; set; }

		[DispId(298)]
		bool CopySentMessages { get; set; }

		[DispId(303)]
		string BootLoaderVersion { get; }

		[DispId(304)]
		string TCPAddress { get; }

		[DispId(309)]
		int TCPPort { get; }

		[DispId(232)]
		TScreenTemplate CurrentScreen { get; }

		[DispId(229)]
		bool SmartCardPolling { get; set; }

		[DispId(231)]
		bool ForceKeypadBeep { get; set; }

		[DispId(310)]
		bool AsynchronousMode { get; set; }

		[DispId(313)]
		bool DisableSessionListTimeout { get; set; }

		[DispId(314)]
		int BackgroundImageNumber { get; }

		[DispId(315)]
		bool CardLoginRequired { get; }

		[DispId(317)]
		bool CardLoginAuto { get; }

		[DispId(318)]
		bool CardLoginConfirm { get; }

		[DispId(320)]
		TTaskBar TaskBar { get; set; }
	}
}
