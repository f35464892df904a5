using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Wellalor
{
    /// <summary>
    /// The properties and events of WellalorXClass (its methods are in WellalorXClass.cs); like
    /// those, every member is implemented by the native control.
    /// </summary>
    public partial class WellalorXClass
    {
        /// <summary>
        /// Each DispId is the dispatch ID the native control answers to. Calls are routed by this
        /// number, not by the member's name or its position in the file. The numbers are not in
        /// order, so keep each ID with its member when moving or renaming members.
        /// </summary>
        [DispId(201)]
        public virtual extern bool DockSite { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(202)]
        public virtual extern bool DoubleBuffered { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Getter-only members like this one have no setter here. Their values can only be read,
        /// and assigning to them will not compile.
        /// </summary>
        [DispId(204)]
        public virtual extern bool AlignDisabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(205)]
        public virtual extern bool MouseInClient { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(206)]
        public virtual extern int VisibleDockClientCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(207)]
        public virtual extern bool UseDockManager { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// -514 is the standard OLE automation dispatch ID for the stock Enabled property. That is
        /// why this ID is negative, unlike the control's own IDs.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ExplicitLeft, ExplicitTop, ExplicitWidth and ExplicitHeight are read-only ints from the
        /// control. No setter is offered to move or size it through them.
        /// </summary>
        [DispId(213)]
        public virtual extern int ExplicitLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(214)]
        public virtual extern int ExplicitTop { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(215)]
        public virtual extern int ExplicitWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(216)]
        public virtual extern int ExplicitHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(217)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(218)]
        public virtual extern bool AlignWithMargins { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// KeypadList and KeypadListCount are fetched by two separate calls to the control. Nothing
        /// here ties the two reads to one snapshot.
        /// </summary>
        [DispId(221)]
        public virtual extern string KeypadList { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(223)]
        public virtual extern bool DebugEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(224)]
        public virtual extern bool ErrorsEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(236)]
        public virtual extern string ControlVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// CommunicationTimeout passes any int straight to the control. No range is checked on this
        /// side.
        /// </summary>
        [DispId(237)]
        public virtual extern int CommunicationTimeout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(238)]
        public virtual extern bool Connected { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(239)]
        public virtual extern int KeypadListCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(240)]
        public virtual extern bool KeypadHideVote { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(248)]
        public virtual extern bool LoginEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(249)]
        public virtual extern bool KeypadsPowerDown { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(251)]
        public virtual extern string BaseVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(252)]
        public virtual extern string BaseSerial { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Enum-typed values come back as the control's integer. They are not checked against the
        /// named members of the enum, so an unnamed value can appear.
        /// </summary>
        [DispId(260)]
        public virtual extern TOpMode KeypadBacklightOpMethod { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(261)]
        public virtual extern TOnTimer KeypadBacklightOnTimer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(262)]
        public virtual extern bool Authentication { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(263)]
        public virtual extern TBasePowerLevel PowerLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(264)]
        public virtual extern TBand AvoidWifi { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(266)]
        public virtual extern bool ExceptionsEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MaxKeypadsAllowed accepts any int here, including zero or negative values. No range is
        /// checked on this side.
        /// </summary>
        [DispId(267)]
        public virtual extern int MaxKeypadsAllowed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(268)]
        public virtual extern TMenuTabs MenuAccess { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(272)]
        public virtual extern bool AutoConnect { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(278)]
        public virtual extern bool KeypadsOutOfRange { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(287)]
        public virtual extern bool SecureLogin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(289)]
        public virtual extern TPingTimer PingTimer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Model, BaseID and AutomateQuestionNumber sit outside the numeric order of their
        /// neighbours. Their IDs still have to match the control's, whatever their position.
        /// </summary>
        [DispId(247)]
        public virtual extern string Model { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(293)]
        public virtual extern bool MsgAckEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(294)]
        public virtual extern TPowerTimer KeypadPowerTimer { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(246)]
        public virtual extern int BaseID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(253)]
        public virtual extern string BaseName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(276)]
        public virtual extern bool TransparentPrompt { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(277)]
        public virtual extern bool PromptOff { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(305)]
        public virtual extern bool LoginNumeric { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(306)]
        public virtual extern bool KeypadPowerButtonDisable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(307)]
        public virtual extern string SessionName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(312)]
        public virtual extern bool EnableCardAudit { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(227)]
        public virtual extern bool AutomateQuestionNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(265)]
        public virtual extern bool EnableOnNewKeypad { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(281)]
        public virtual extern int BaseGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(285)]
        public virtual extern bool EnableUserMessaging { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(286)]
        public virtual extern TKeypadIcons KeypadIcons { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(290)]
        public virtual extern bool ClearingMessageList { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(241)]
        public virtual extern TPollingGroups PollingGroups { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(296)]
        public virtual extern bool QueueSingleVotes { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(298)]
        public virtual extern bool CopySentMessages { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(303)]
        public virtual extern string BootLoaderVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(304)]
        public virtual extern string TCPAddress { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(309)]
        public virtual extern int TCPPort { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(232)]
        public virtual extern TScreenTemplate CurrentScreen { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(229)]
        public virtual extern bool SmartCardPolling { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(231)]
        public virtual extern bool ForceKeypadBeep { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The getter and setter share dispatch ID 310 and differ only in the invoke kind. Changing
        /// the ID affects both directions.
        /// </summary>
        [DispId(310)]
        public virtual extern bool AsynchronousMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(313)]
        public virtual extern bool DisableSessionListTimeout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(314)]
        public virtual extern int BackgroundImageNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(315)]
        public virtual extern bool CardLoginRequired { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(317)]
        public virtual extern bool CardLoginAuto { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(318)]
        public virtual extern bool CardLoginConfirm { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// TaskBar is the only property of a T-prefixed type that can also be set through this
        /// class.
        /// </summary>
        [DispId(320)]
        public virtual extern TTaskBar TaskBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The runtime's COM interop implements add and remove, subscribing the handler to the
        /// control's event source. A handler runs only when the native control raises the event.
        /// Remove it to stop receiving calls and to release the subscription.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnDebugEventHandler OnDebug;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnErrorEventHandler OnError;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnKeypadDataReceivedEventHandler OnKeypadDataReceived;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnKeypadAlertEventHandler OnKeypadAlert;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnKeypadPingEventHandler OnKeypadPing;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnDuplicateIDEventHandler OnDuplicateID;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnKeypadLoginEventHandler OnKeypadLogin;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnMessageAckEventHandler OnMessageAck;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnKeypadMsgTimeoutEventHandler OnKeypadMsgTimeout;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnKeypadNotAuthorizedEventHandler OnKeypadNotAuthorized;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnNewKeypadEventHandler OnNewKeypad;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnMessageFromKeypadEventHandler OnMessageFromKeypad;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnMicLoginEventHandler OnMicLogin;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnMicQueueEventHandler OnMicQueue;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnMicTimeoutEventHandler OnMicTimeout;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IWellalorXEvents_OnShareholderVoteEventHandler OnShareholderVote;
    }
}
