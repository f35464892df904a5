using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxReplyXControl1
{
	/// <summary>
	///This class contains the wrapper code required to make interop possible. To use the control on your drag it onto the visual designer.
	/// </summary>
	[DefaultEvent("OnKeypadDataReceived")]
	[System.Windows.Forms.AxHost.ClsidAttribute("{69fc1183-7937-4bb1-a1c8-725b778511c9}")]
	[DesignTimeVisible(true)]
	public class AxReplyX : System.Windows.Forms.AxHost
	{

		// The active X object.
		private ReplyXControl1.IReplyX ocx = null;
		// The handler for the active X events.
		private AxReplyXEventMulticaster eventMulticaster;
		// The cookie for the connection point
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		// Events

		private IReplyXEvents_OnKeypadDataReceivedEventHandler OnOnKeypadDataReceivedEvent;
		private IReplyXEvents_OnLowBatteryWarningEventHandler OnOnLowBatteryWarningEvent;
		private IReplyXEvents_OnKeypadNotificationEventHandler OnOnKeypadNotificationEvent;
		private IReplyXEvents_OnDebugEventHandler OnOnDebugEvent;
		private IReplyXEvents_OnErrorEventHandler OnOnErrorEvent;
		private IReplyXEvents_OnSoftkeyDataReceivedEventHandler OnOnSoftkeyDataReceivedEvent;
		private IReplyXEvents_OnKeypadTimestampEventHandler OnOnKeypadTimestampEvent;
		private IReplyXEvents_OnKeypadSerialNumberEventHandler OnOnKeypadSerialNumberEvent;

		/// <summary>
		/// The GUID passed to the base must match the ClsidAttribute on the class. AxHost uses it
		/// to create the ActiveX object.
		/// </summary>
		public AxReplyX()
			: base("69fc1183-7937-4bb1-a1c8-725b778511c9")
		{
		}

		// Property _DAXCtrl 
		/// <summary>
		/// Gets or sets the _DAXCtrl property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(2)]
		public virtual bool _DAXCtrl
		{
			get
			{
				// The ocx field is null until AttachInterfaces succeeds. The same guard in every
				// member turns use before the control is created, or after a failed attach, into
				// InvalidActiveXStateException with the member name and access kind.
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_DAXCtrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The value comes straight from the ActiveX object each time. Nothing is cached in
				// this wrapper.
				return this.ocx._DAXCtrl;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_DAXCtrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx._DAXCtrl = value;
			}
		}

		// Property Polling
		/// <summary>
		/// Gets the Polling property
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(20)]
		public virtual bool Polling
		{
			// Polling has no setter here. It changes only through StartPolling and StopPolling or
			// inside the control.
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Polling", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Polling;
			}
		}

		// Property ReplyModel
		/// <summary>
		/// Gets or sets the ReplyModel property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(21)]
		public virtual ReplyXControl1.TxrstReplyModel ReplyModel
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReplyModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ReplyModel;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReplyModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ReplyModel = value;
			}
		}

		// Property ControlVersion
		/// <summary>
		/// Gets the ControlVersion property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(22)]
		public virtual string ControlVersion
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ControlVersion;
			}
		}

		// Property CommunicationTimeout
		/// <summary>
		/// Gets or sets the CommunicationTimeout property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(23)]
		public virtual int CommunicationTimeout
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CommunicationTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CommunicationTimeout;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CommunicationTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CommunicationTimeout = value;
			}
		}

		// Property Connected
		/// <summary>
		/// Gets the Connected property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(24)]
		public virtual bool Connected
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Connected;
			}
		}

		// Property MaxKeypads
		/// <summary>
		/// Gets the MaxKeypads property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual int MaxKeypads
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxKeypads", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MaxKeypads;
			}
		}

		// Property SerialPort
		/// <summary>
		/// Gets or sets the SerialPort property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(26)]
		public virtual int SerialPort
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SerialPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SerialPort;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SerialPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SerialPort = value;
			}
		}

		// Property ErrorEventsEnabled
		/// <summary>
		/// Gets or sets the ErrorEventsEnabled property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(27)]
		public virtual bool ErrorEventsEnabled
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorEventsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ErrorEventsEnabled;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorEventsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ErrorEventsEnabled = value;
			}
		}

		// Property DebugEventsEnabled
		/// <summary>
		/// Gets or sets the DebugEventsEnabled property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(28)]
		public virtual bool DebugEventsEnabled
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DebugEventsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DebugEventsEnabled;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DebugEventsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DebugEventsEnabled = value;
			}
		}

		// Property KeypadList
		/// <summary>
		/// Gets the KeypadList property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(29)]
		public virtual string KeypadList
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadList;
			}
		}

		// Property KeypadListCount
		/// <summary>
		/// Gets the KeypadListCount property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(30)]
		public virtual int KeypadListCount
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadListCount;
			}
		}

		// Property ErrorExceptionsEnabled
		/// <summary>
		/// Gets or sets the ErrorExceptionsEnabled property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(32)]
		public virtual bool ErrorExceptionsEnabled
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorExceptionsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ErrorExceptionsEnabled;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorExceptionsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ErrorExceptionsEnabled = value;
			}
		}

		// Property LastErrorCode
		/// <summary>
		/// Gets the LastErrorCode property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(33)]
		public virtual int LastErrorCode
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LastErrorCode;
			}
		}

		// Property LastErrorMessage
		/// <summary>
		/// Gets the LastErrorMessage property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(34)]
		public virtual string LastErrorMessage
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LastErrorMessage;
			}
		}

		// Property BaseSerialNumber
		/// <summary>
		/// Gets the BaseSerialNumber property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(40)]
		public virtual string BaseSerialNumber
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BaseSerialNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseSerialNumber;
			}
		}

		// Property BaseChannel
		/// <summary>
		/// Gets or sets the BaseChannel property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(41)]
		public virtual int BaseChannel
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BaseChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseChannel;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BaseChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BaseChannel = value;
			}
		}

		// Property BaseVersion
		/// <summary>
		/// Gets the BaseVersion property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(42)]
		public virtual string BaseVersion
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BaseVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseVersion;
			}
		}

		// Property KeypadDigitEcho
		/// <summary>
		/// Gets or sets the KeypadDigitEcho property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(43)]
		public virtual bool KeypadDigitEcho
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadDigitEcho", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadDigitEcho;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadDigitEcho", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadDigitEcho = value;
			}
		}

		// Property KeypadStarKeyEnabled
		/// <summary>
		/// Gets or sets the KeypadStarKeyEnabled property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(44)]
		public virtual bool KeypadStarKeyEnabled
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadStarKeyEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadStarKeyEnabled;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadStarKeyEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadStarKeyEnabled = value;
			}
		}

		// Property KeypadLowBatteryNotification
		/// <summary>
		/// Gets or sets the KeypadLowBatteryNotification property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(46)]
		public virtual bool KeypadLowBatteryNotification
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadLowBatteryNotification", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadLowBatteryNotification;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadLowBatteryNotification", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadLowBatteryNotification = value;
			}
		}

		// Property KeypadPostAcknowledgement
		/// <summary>
		/// Gets or sets the KeypadPostAcknowledgement property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(47)]
		public virtual bool KeypadPostAcknowledgement
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadPostAcknowledgement", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadPostAcknowledgement;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadPostAcknowledgement", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadPostAcknowledgement = value;
			}
		}

		// Property KeypadOnlyAcceptInitialResponse
		/// <summary>
		/// Gets or sets the KeypadOnlyAcceptInitialResponse property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(48)]
		public virtual bool KeypadOnlyAcceptInitialResponse
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadOnlyAcceptInitialResponse", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadOnlyAcceptInitialResponse;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadOnlyAcceptInitialResponse", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadOnlyAcceptInitialResponse = value;
			}
		}

		// Property KeypadAddressChannelShortcutsEnabled
		/// <summary>
		/// Gets or sets the KeypadAddressChannelShortcutsEnabled property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(49)]
		public virtual bool KeypadAddressChannelShortcutsEnabled
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadAddressChannelShortcutsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadAddressChannelShortcutsEnabled;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadAddressChannelShortcutsEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadAddressChannelShortcutsEnabled = value;
			}
		}

		// Property KeypadGlobalConfigurationLock
		/// <summary>
		/// Gets or sets the KeypadGlobalConfigurationLock property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(50)]
		public virtual bool KeypadGlobalConfigurationLock
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadGlobalConfigurationLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadGlobalConfigurationLock;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadGlobalConfigurationLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadGlobalConfigurationLock = value;
			}
		}

		// Property KeypadSoftkeysEnabled
		/// <summary>
		/// Gets or sets the KeypadSoftkeysEnabled property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(51)]
		public virtual bool KeypadSoftkeysEnabled
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadSoftkeysEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadSoftkeysEnabled;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadSoftkeysEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadSoftkeysEnabled = value;
			}
		}

		// Property KeypadTransmitPowerLevel
		/// <summary>
		/// Gets or sets the KeypadTransmitPowerLevel property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(52)]
		public virtual ReplyXControl1.TxrstKeypadPowerLevel KeypadTransmitPowerLevel
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadTransmitPowerLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadTransmitPowerLevel;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadTransmitPowerLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadTransmitPowerLevel = value;
			}
		}

		// Property KeypadConfigurationMode
		/// <summary>
		/// Gets or sets the KeypadConfigurationMode property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(53)]
		public virtual ReplyXControl1.TxrstKeypadConfigurationMode KeypadConfigurationMode
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadConfigurationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadConfigurationMode;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeypadConfigurationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.KeypadConfigurationMode = value;
			}
		}

		// Property QuickStart
		/// <summary>
		/// Gets or sets the QuickStart property
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(19)]
		public virtual bool QuickStart
		{
			get
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QuickStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.QuickStart;
			}
			set
			{
				if (this.ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QuickStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.QuickStart = value;
			}
		}



		public event IReplyXEvents_OnKeypadDataReceivedEventHandler OnKeypadDataReceived {
			// The Synchronized attribute locks this instance, so concurrent add and remove calls
			// cannot lose a handler when Combine or Remove reassign the field. Removing a handler
			// that was never added leaves the list unchanged.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnKeypadDataReceivedEvent = (IReplyXEvents_OnKeypadDataReceivedEventHandler)System.Delegate.Combine(this.OnOnKeypadDataReceivedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnKeypadDataReceivedEvent = (IReplyXEvents_OnKeypadDataReceivedEventHandler)System.Delegate.Remove(this.OnOnKeypadDataReceivedEvent, value);
			}
		}

		public event IReplyXEvents_OnLowBatteryWarningEventHandler OnLowBatteryWarning {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnLowBatteryWarningEvent = (IReplyXEvents_OnLowBatteryWarningEventHandler)System.Delegate.Combine(this.OnOnLowBatteryWarningEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnLowBatteryWarningEvent = (IReplyXEvents_OnLowBatteryWarningEventHandler)System.Delegate.Remove(this.OnOnLowBatteryWarningEvent, value);
			}
		}

		public event IReplyXEvents_OnKeypadNotificationEventHandler OnKeypadNotification {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnKeypadNotificationEvent = (IReplyXEvents_OnKeypadNotificationEventHandler)System.Delegate.Combine(this.OnOnKeypadNotificationEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnKeypadNotificationEvent = (IReplyXEvents_OnKeypadNotificationEventHandler)System.Delegate.Remove(this.OnOnKeypadNotificationEvent, value);
			}
		}

		public event IReplyXEvents_OnDebugEventHandler OnDebug {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnDebugEvent = (IReplyXEvents_OnDebugEventHandler)System.Delegate.Combine(this.OnOnDebugEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnDebugEvent = (IReplyXEvents_OnDebugEventHandler)System.Delegate.Remove(this.OnOnDebugEvent, value);
			}
		}

		public event IReplyXEvents_OnErrorEventHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnErrorEvent = (IReplyXEvents_OnErrorEventHandler)System.Delegate.Combine(this.OnOnErrorEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnErrorEvent = (IReplyXEvents_OnErrorEventHandler)System.Delegate.Remove(this.OnOnErrorEvent, value);
			}
		}

		public event IReplyXEvents_OnSoftkeyDataReceivedEventHandler OnSoftkeyDataReceived {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnSoftkeyDataReceivedEvent = (IReplyXEvents_OnSoftkeyDataReceivedEventHandler)System.Delegate.Combine(this.OnOnSoftkeyDataReceivedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnSoftkeyDataReceivedEvent = (IReplyXEvents_OnSoftkeyDataReceivedEventHandler)System.Delegate.Remove(this.OnOnSoftkeyDataReceivedEvent, value);
			}
		}

		public event IReplyXEvents_OnKeypadTimestampEventHandler OnKeypadTimestamp {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnKeypadTimestampEvent = (IReplyXEvents_OnKeypadTimestampEventHandler)System.Delegate.Combine(this.OnOnKeypadTimestampEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnKeypadTimestampEvent = (IReplyXEvents_OnKeypadTimestampEventHandler)System.Delegate.Remove(this.OnOnKeypadTimestampEvent, value);
			}
		}

		public event IReplyXEvents_OnKeypadSerialNumberEventHandler OnKeypadSerialNumber {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.OnOnKeypadSerialNumberEvent = (IReplyXEvents_OnKeypadSerialNumberEventHandler)System.Delegate.Combine(this.OnOnKeypadSerialNumberEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.OnOnKeypadSerialNumberEvent = (IReplyXEvents_OnKeypadSerialNumberEventHandler)System.Delegate.Remove(this.OnOnKeypadSerialNumberEvent, value);
			}
		}



		public virtual bool CheckForAnyReplyDevice(int port)
		{
			// The port is passed through unchecked. Range checking is left to the control.
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckForAnyReplyDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CheckForAnyReplyDevice(port);
		}

		public virtual ReplyXControl1.TxrstReplyModel CheckForReplyDevice(int port, ReplyXControl1.TxrstReplyModel model)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckForReplyDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CheckForReplyDevice(port, model);
		}

		public virtual void SetSubComponent(bool isSubComponent)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSubComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.SetSubComponent(isSubComponent);
		}

		public virtual bool IsKeypadInList(int keypadID)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsKeypadInList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.IsKeypadInList(keypadID);
		}

		public virtual void ClearLastError()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.ClearLastError();
		}

		public virtual void BeginQuestion()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginQuestion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 // The parameterless overload passes question number 0 to the control. It behaves like
			 // BeginQuestion(0).
			 this.ocx.BeginQuestion(0);
		}

		public virtual void BeginQuestion(int iQuestionNumber)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginQuestion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.BeginQuestion(iQuestionNumber);
		}

		public virtual void CollectKeypadSerialNumbers()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CollectKeypadSerialNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.CollectKeypadSerialNumbers();
		}

		public virtual void RequestKeypadSerialNumbers()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestKeypadSerialNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.RequestKeypadSerialNumbers();
		}

		public virtual void RequestKeypadTimestamps()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RequestKeypadTimestamps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.RequestKeypadTimestamps();
		}

		public virtual void Paint()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Paint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.Paint();
		}

		public virtual void AddKeypad(int iKeypadNumber, int iCount)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddKeypad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 // Both arguments go to the control unchanged. This wrapper does no validation of the
			 // keypad number or count.
			 this.ocx.AddKeypad(iKeypadNumber, iCount);
		}

		public virtual void AddKeypadByString(string sKeypads)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddKeypadByString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 // The string goes to the control as is. A null or malformed list is not checked here.
			 this.ocx.AddKeypadByString(sKeypads);
		}

		public virtual void ClearDataBuffer()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearDataBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.ClearDataBuffer();
		}

		public virtual void ClearKeypadList()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearKeypadList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.ClearKeypadList();
		}

		public virtual void RemoveKeypad(int iKeypadNumber, int iCount)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveKeypad", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.RemoveKeypad(iKeypadNumber, iCount);
		}

		public virtual void RemoveKeypadByString(string sKeypads)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveKeypadByString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.RemoveKeypadByString(sKeypads);
		}

		public virtual void ResetBase()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetBase", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.ResetBase();
		}

		public virtual void StartPolling()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartPolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.StartPolling();
		}

		public virtual void StopPolling()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopPolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.StopPolling();
		}

		public virtual bool IsKeyLocked(string sKey)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsKeyLocked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.IsKeyLocked(sKey);
		}

		public virtual void LockKey(string sKey)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LockKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.LockKey(sKey);
		}

		public virtual void LockAllKeys()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LockAllKeys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.LockAllKeys();
		}

		public virtual void UnlockKey(string sKey)
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.UnlockKey(sKey);
		}

		public virtual void UnlockAllKeys()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockAllKeys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.UnlockAllKeys();
		}

		public virtual bool Connect()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The result of the control's Connect call is returned unchanged. Connection state can
			// later be read through the Connected property.
			return this.ocx.Connect();
		}

		public virtual void Disconnect()
		{
			if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Disconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			 this.ocx.Disconnect();
		}


		/// <summary>
		/// Create and hooks-up the events for the control.
		/// </summary>
		protected override void CreateSink()
		{
			try {
				// The multicaster gets this wrapper so that it can call the internal Raise methods
				// below. Sink events reach .NET handlers only through that path.
				this.eventMulticaster = new AxReplyXEventMulticaster(this);
				// The connection point is typed to IReplyXEvents. If creating the cookie throws,
				// the exception is swallowed and cookie stays null. No control events are then
				// delivered, and no error is raised.
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ReplyXControl1.IReplyXEvents));
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Detaches the events from the control.
		/// </summary>
		protected override void DetachSink()
		{
			try {
				// When CreateSink failed, cookie is null and this call throws. The catch absorbs
				// that, so detaching is harmless even when no sink was attached.
				this.cookie.Disconnect();
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Called when [attach interfaces].
		/// </summary>
		protected override void AttachInterfaces()
		{
			try {
				// AxHost calls this once the ActiveX object exists. Any failure here is swallowed
				// and leaves ocx null. Every property and method below then throws
				// InvalidActiveXStateException rather than a COM or cast error.
				this.ocx = (ReplyXControl1.IReplyX)this.GetOcx();
			} catch (System.Exception) {
			}
		}


		/// <summary>
		/// This is called from the event multicaster when the control fires the event. The internal
		/// access keeps raising limited to this assembly.
		/// </summary>
		internal void RaiseOnOnKeypadDataReceived(object sender, IReplyXEvents_OnKeypadDataReceivedEvent e)
		{
		   	// A null delegate means no handler is subscribed, so the event is dropped silently.
		   	// Handlers run on whatever thread the control raised the event on, with the same
		   	// sender and event object.
		   	if ((this.OnOnKeypadDataReceivedEvent != null)) {
		    	this.OnOnKeypadDataReceivedEvent(sender, e);
			}
		}

		internal void RaiseOnOnLowBatteryWarning(object sender, IReplyXEvents_OnLowBatteryWarningEvent e)
		{
		   	if ((this.OnOnLowBatteryWarningEvent != null)) {
		    	this.OnOnLowBatteryWarningEvent(sender, e);
			}
		}

		internal void RaiseOnOnKeypadNotification(object sender, IReplyXEvents_OnKeypadNotificationEvent e)
		{
		   	if ((this.OnOnKeypadNotificationEvent != null)) {
		    	this.OnOnKeypadNotificationEvent(sender, e);
			}
		}

		internal void RaiseOnOnDebug(object sender, IReplyXEvents_OnDebugEvent e)
		{
		   	if ((this.OnOnDebugEvent != null)) {
		    	this.OnOnDebugEvent(sender, e);
			}
		}

		internal void RaiseOnOnError(object sender, IReplyXEvents_OnErrorEvent e)
		{
		   	if ((this.OnOnErrorEvent != null)) {
		    	this.OnOnErrorEvent(sender, e);
			}
		}

		internal void RaiseOnOnSoftkeyDataReceived(object sender, IReplyXEvents_OnSoftkeyDataReceivedEvent e)
		{
		   	if ((this.OnOnSoftkeyDataReceivedEvent != null)) {
		    	this.OnOnSoftkeyDataReceivedEvent(sender, e);
			}
		}

		internal void RaiseOnOnKeypadTimestamp(object sender, IReplyXEvents_OnKeypadTimestampEvent e)
		{
		   	if ((this.OnOnKeypadTimestampEvent != null)) {
		    	this.OnOnKeypadTimestampEvent(sender, e);
			}
		}

		internal void RaiseOnOnKeypadSerialNumber(object sender, IReplyXEvents_OnKeypadSerialNumberEvent e)
		{
		   	if ((this.OnOnKeypadSerialNumberEvent != null)) {
		    	this.OnOnKeypadSerialNumberEvent(sender, e);
			}
		}



	}

}
