namespace AxWellalor
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Wellalor;

	/// <summary>
	/// The CLSID here must match the GUID passed to the base constructor; AxHost uses it to create
	/// the ActiveX control.
	/// </summary>
	[ ClsidAttribute("{caa3ff37-dfde-49f0-8a57-81c41135600b}") ]
	[ DesignTimeVisibleAttribute(true) ]
	public class AxWellalorX : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member checks it first.
		/// </summary>
		private Wellalor.IWellalorX ocx = null;

		private AxWellalorXEventMulticaster eventMulticaster = null;

		/// <summary>
		/// Set only when CreateSink succeeds; DetachSink uses it to unsubscribe.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public AxWellalorX() : 
				base("caa3ff37-dfde-49f0-8a57-81c41135600b")
		{
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		[ DispId(0xc9) ]
		public virtual bool DockSite
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DockSite;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DockSite = value;
			}
		}

		[ Browsable(false) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xca) ]
		public virtual bool DoubleBuffered
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DoubleBuffered;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DoubleBuffered = value;
			}
		}

		[ DispId(0xcc) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public virtual bool AlignDisabled
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AlignDisabled;
			}
		}

		[ Browsable(false) ]
		[ DispId(0xcd) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool MouseInClient
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MouseInClient", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MouseInClient;
			}
		}

		[ Browsable(false) ]
		[ DispId(0xce) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int VisibleDockClientCount
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.VisibleDockClientCount;
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xcf) ]
		[ Browsable(false) ]
		public virtual bool UseDockManager
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.UseDockManager;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.UseDockManager = value;
			}
		}

		/// <summary>
		/// Enabled stays usable without the COM object: the getter falls back to the base value
		/// when the control is missing or PropsValid is false, and the setter always updates the
		/// base before pushing to the control.
		/// </summary>
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		[ DispId(-514) ]
		public override bool Enabled
		{
			get
			{
				// PropsValid guards against reading while the host is still loading or saving
				// property state.
				if (((this.ocx != null) 
							&& PropsValid()))
				{
					return this.ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// Setting the base first keeps the Windows Forms state correct even when ocx is
				// null, in which case the control value is simply not forwarded.
				base.Enabled = value;
				if ((this.ocx != null))
				{
					this.ocx.Enabled = value;
				}
			}
		}

		[ DispId(0xd5) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public virtual int ExplicitLeft
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ExplicitLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ExplicitLeft;
			}
		}

		[ Browsable(false) ]
		[ DispId(0xd6) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int ExplicitTop
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ExplicitTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ExplicitTop;
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xd7) ]
		[ Browsable(false) ]
		public virtual int ExplicitWidth
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ExplicitWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ExplicitWidth;
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		[ DispId(0xd8) ]
		public virtual int ExplicitHeight
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ExplicitHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ExplicitHeight;
			}
		}

		/// <summary>
		/// Maps to the control's own Visible property; it is renamed so it does not collide with
		/// Control.Visible on the host.
		/// </summary>
		[ Browsable(false) ]
		[ DispId(0xd9) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool CtlVisible
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Visible;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Visible = value;
			}
		}

		[ DispId(0xda) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public virtual bool AlignWithMargins
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AlignWithMargins", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AlignWithMargins;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AlignWithMargins", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AlignWithMargins = value;
			}
		}

		[ Browsable(false) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xdd) ]
		public virtual string KeypadList
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadList", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadList;
			}
		}

		/// <summary>
		/// Unlike most properties here this one has no Browsable(false), so it appears in the
		/// property grid, but the designer never serializes it.
		/// </summary>
		[ DispId(0xdf) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool DebugEnabled
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DebugEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DebugEnabled;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DebugEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DebugEnabled = value;
			}
		}

		[ DispId(0xe0) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool ErrorsEnabled
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ErrorsEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ErrorsEnabled;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ErrorsEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ErrorsEnabled = value;
			}
		}

		[ DispId(0xec) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string ControlVersion
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ControlVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ControlVersion;
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xed) ]
		public virtual int CommunicationTimeout
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CommunicationTimeout", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CommunicationTimeout;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CommunicationTimeout", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CommunicationTimeout = value;
			}
		}

		[ DispId(0xee) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public virtual bool Connected
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Connected", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Connected;
			}
		}

		[ Browsable(false) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xef) ]
		public virtual int KeypadListCount
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadListCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadListCount;
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xf0) ]
		public virtual bool KeypadHideVote
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadHideVote", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadHideVote;
			}
		}

		[ DispId(0xf8) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool LoginEnabled
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("LoginEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LoginEnabled;
			}
		}

		[ DispId(0xf9) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public virtual bool KeypadsPowerDown
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadsPowerDown", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadsPowerDown;
			}
		}

		[ DispId(0xfb) ]
		[ Browsable(false) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string BaseVersion
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BaseVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseVersion;
			}
		}

		[ DispId(0xfc) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ Browsable(false) ]
		public virtual string BaseSerial
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BaseSerial", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseSerial;
			}
		}

		[ DispId(260) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TOpMode KeypadBacklightOpMethod
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadBacklightOpMethod", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadBacklightOpMethod;
			}
		}

		[ DispId(0x105) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TOnTimer KeypadBacklightOnTimer
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadBacklightOnTimer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadBacklightOnTimer;
			}
		}

		[ DispId(0x106) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool Authentication
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Authentication", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Authentication;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Authentication", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Authentication = value;
			}
		}

		[ DispId(0x107) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TBasePowerLevel PowerLevel
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PowerLevel", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PowerLevel;
			}
		}

		[ DispId(0x108) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TBand AvoidWifi
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AvoidWifi", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AvoidWifi;
			}
		}

		[ DispId(0x10a) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool ExceptionsEnabled
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ExceptionsEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ExceptionsEnabled;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ExceptionsEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ExceptionsEnabled = value;
			}
		}

		[ DispId(0x10b) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int MaxKeypadsAllowed
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MaxKeypadsAllowed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MaxKeypadsAllowed;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MaxKeypadsAllowed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MaxKeypadsAllowed = value;
			}
		}

		[ DispId(0x10c) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TMenuTabs MenuAccess
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MenuAccess", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MenuAccess;
			}
		}

		[ DispId(0x110) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool AutoConnect
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutoConnect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoConnect;
			}
		}

		[ DispId(0x116) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool KeypadsOutOfRange
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadsOutOfRange", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadsOutOfRange;
			}
		}

		[ DispId(0x11f) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool SecureLogin
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SecureLogin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SecureLogin;
			}
		}

		[ DispId(0x121) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TPingTimer PingTimer
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PingTimer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PingTimer;
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		[ DispId(0xf7) ]
		public virtual string Model
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Model;
			}
		}

		[ DispId(0x125) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool MsgAckEnabled
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MsgAckEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MsgAckEnabled;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("MsgAckEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MsgAckEnabled = value;
			}
		}

		[ DispId(0x126) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TPowerTimer KeypadPowerTimer
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadPowerTimer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadPowerTimer;
			}
		}

		[ DispId(0xf6) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int BaseID
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BaseID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseID;
			}
		}

		[ DispId(0xfd) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string BaseName
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BaseName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseName;
			}
		}

		[ DispId(0x114) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool TransparentPrompt
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TransparentPrompt", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TransparentPrompt;
			}
		}

		[ DispId(0x115) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool PromptOff
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PromptOff", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PromptOff;
			}
		}

		[ DispId(0x131) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool LoginNumeric
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("LoginNumeric", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LoginNumeric;
			}
		}

		[ DispId(0x132) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool KeypadPowerButtonDisable
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadPowerButtonDisable", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadPowerButtonDisable;
			}
		}

		[ DispId(0x133) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string SessionName
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SessionName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SessionName;
			}
		}

		[ DispId(0x138) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool EnableCardAudit
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableCardAudit", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableCardAudit;
			}
		}

		[ DispId(0xe3) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool AutomateQuestionNumber
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutomateQuestionNumber", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutomateQuestionNumber;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AutomateQuestionNumber", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutomateQuestionNumber = value;
			}
		}

		[ DispId(0x109) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool EnableOnNewKeypad
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableOnNewKeypad", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableOnNewKeypad;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableOnNewKeypad", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableOnNewKeypad = value;
			}
		}

		[ DispId(0x119) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int BaseGroup
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BaseGroup", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BaseGroup;
			}
		}

		[ DispId(0x11d) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool EnableUserMessaging
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableUserMessaging", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableUserMessaging;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("EnableUserMessaging", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableUserMessaging = value;
			}
		}

		[ DispId(0x11e) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TKeypadIcons KeypadIcons
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("KeypadIcons", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeypadIcons;
			}
		}

		[ DispId(0x122) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool ClearingMessageList
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ClearingMessageList", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ClearingMessageList;
			}
		}

		[ DispId(0xf1) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TPollingGroups PollingGroups
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("PollingGroups", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PollingGroups;
			}
		}

		[ DispId(0x128) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool QueueSingleVotes
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("QueueSingleVotes", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.QueueSingleVotes;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("QueueSingleVotes", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.QueueSingleVotes = value;
			}
		}

		[ DispId(0x12a) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool CopySentMessages
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CopySentMessages", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CopySentMessages;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CopySentMessages", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CopySentMessages = value;
			}
		}

		[ DispId(0x12f) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string BootLoaderVersion
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BootLoaderVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BootLoaderVersion;
			}
		}

		[ DispId(0x130) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string TCPAddress
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TCPAddress", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TCPAddress;
			}
		}

		[ DispId(0x135) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int TCPPort
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TCPPort", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TCPPort;
			}
		}

		[ DispId(0xe8) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TScreenTemplate CurrentScreen
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CurrentScreen", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CurrentScreen;
			}
		}

		[ DispId(0xe5) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool SmartCardPolling
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SmartCardPolling", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SmartCardPolling;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("SmartCardPolling", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SmartCardPolling = value;
			}
		}

		[ DispId(0xe7) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool ForceKeypadBeep
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ForceKeypadBeep", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ForceKeypadBeep;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("ForceKeypadBeep", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ForceKeypadBeep = value;
			}
		}

		[ DispId(0x136) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool AsynchronousMode
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AsynchronousMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AsynchronousMode;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("AsynchronousMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AsynchronousMode = value;
			}
		}

		[ DispId(0x139) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool DisableSessionListTimeout
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DisableSessionListTimeout", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DisableSessionListTimeout;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("DisableSessionListTimeout", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DisableSessionListTimeout = value;
			}
		}

		[ DispId(0x13a) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual int BackgroundImageNumber
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("BackgroundImageNumber", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BackgroundImageNumber;
			}
		}

		[ DispId(0x13b) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool CardLoginRequired
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CardLoginRequired", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CardLoginRequired;
			}
		}

		[ DispId(0x13d) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool CardLoginAuto
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CardLoginAuto", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CardLoginAuto;
			}
		}

		[ DispId(0x13e) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool CardLoginConfirm
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("CardLoginConfirm", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CardLoginConfirm;
			}
		}

		[ DispId(0x140) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual Wellalor.TTaskBar TaskBar
		{
			get
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TaskBar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TaskBar;
			}
			set
			{
				if ((this.ocx == null))
				{
					throw new AxHost.InvalidActiveXStateException("TaskBar", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TaskBar = value;
			}
		}

		public event IWellalorXEvents_OnDebugEventHandler OnDebug;

		public event IWellalorXEvents_OnErrorEventHandler OnError;

		public event IWellalorXEvents_OnKeypadDataReceivedEventHandler OnKeypadDataReceived;

		public event IWellalorXEvents_OnKeypadAlertEventHandler OnKeypadAlert;

		public event IWellalorXEvents_OnKeypadPingEventHandler OnKeypadPing;

		public event IWellalorXEvents_OnDuplicateIDEventHandler OnDuplicateID;

		public event IWellalorXEvents_OnKeypadLoginEventHandler OnKeypadLogin;

		public event IWellalorXEvents_OnMessageAckEventHandler OnMessageAck;

		public event IWellalorXEvents_OnKeypadMsgTimeoutEventHandler OnKeypadMsgTimeout;

		public event IWellalorXEvents_OnKeypadNotAuthorizedEventHandler OnKeypadNotAuthorized;

		public event IWellalorXEvents_OnNewKeypadEventHandler OnNewKeypad;

		public event IWellalorXEvents_OnMessageFromKeypadEventHandler OnMessageFromKeypad;

		public event IWellalorXEvents_OnMicLoginEventHandler OnMicLogin;

		public event IWellalorXEvents_OnMicQueueEventHandler OnMicQueue;

		public event IWellalorXEvents_OnMicTimeoutEventHandler OnMicTimeout;

		public event IWellalorXEvents_OnShareholderVoteEventHandler OnShareholderVote;

		/// <summary>
		/// Returns whatever success flag the control reports; this wrapper adds no checking of the
		/// value.
		/// </summary>
		public virtual bool SetBackgroundImageNumber(
				int imageNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetBackgroundImageNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetBackgroundImageNumber(imageNumber);
		}

		public virtual void MicLoginResult(
				string serialNumber, 
				string name, 
				Wellalor.TMicResult loginResult, 
				int voteID)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("MicLoginResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.MicLoginResult(serialNumber, name, loginResult, voteID);
		}

		public virtual bool SetKeypadQuestionNumber(
				string serialNumber, 
				int questionNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetKeypadQuestionNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetKeypadQuestionNumber(serialNumber, questionNumber);
		}

		public virtual bool SendAuctionData(
				Wellalor.TAuctionKeypadMask keypadMask, 
				Wellalor.TAuctionBidInfo bidInfo)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SendAuctionData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SendAuctionData(keypadMask, bidInfo);
		}

		public virtual bool RemoveScreenItem(
				int itemIndex)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RemoveScreenItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.RemoveScreenItem(itemIndex);
		}

		public virtual bool SetEnableCardAudit(
				bool value)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetEnableCardAudit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetEnableCardAudit(value);
		}

		public virtual bool SetMemoryCardOptions(
				bool cardRequired, 
				bool loginFromCard, 
				bool authFromCard)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetMemoryCardOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetMemoryCardOptions(cardRequired, loginFromCard, authFromCard);
		}

		public virtual void Connect(
				string serialNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] _args;
			System.Type _type = typeof(Wellalor.IWellalorX);
			// The one-argument overload late-binds through reflection so it can fill the trailing
			// parameters itself: an empty TCP address and port 0 are passed in place of a network
			// endpoint.
			System.Reflection.MethodInfo _dispMethod = _type.GetMethod("Connect");
			_args = new object[3];
			_args[0] = serialNumber;
			_args[1] = "";
			_args[2] = 0;
			// MethodInfo.Invoke wraps any failure raised by the control in a
			// TargetInvocationException, unlike the early-bound overload below, which lets the
			// control's exception surface directly.
			_dispMethod.Invoke(this.ocx, _args);
		}

		public virtual void Connect(
				string serialNumber, 
				string tCPAddress, 
				int tCPPort)
		{
			// Goes through the same null-interface guard as every other member, so calling before
			// the control has been created or after it has been released throws
			// InvalidActiveXStateException instead of a NullReferenceException.
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Connect(serialNumber, tCPAddress, tCPPort);
		}

		public virtual bool SetClearingMessageList(
				bool clearMessages)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetClearingMessageList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetClearingMessageList(clearMessages);
		}

		public virtual bool SendKeypadMsg(
				string serialNumber, 
				Wellalor.TKeypadMessage message)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SendKeypadMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SendKeypadMsg(serialNumber, message);
		}

		public virtual bool ForceMenu(
				Wellalor.TForceTabs menuTab, 
				Wellalor.TForceOptions options)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ForceMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ForceMenu(menuTab, options);
		}

		public virtual bool SetKeypadIcons(
				Wellalor.TKeypadIcons keypadIcons)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetKeypadIcons", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetKeypadIcons(keypadIcons);
		}

		public virtual bool SetPollingGroups(
				Wellalor.TPollingGroups groups)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPollingGroups", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetPollingGroups(groups);
		}

		/// <summary>
		/// The result is an untyped object from COM; callers must cast it to whatever shape the
		/// control returns.
		/// </summary>
		public virtual object GetTCPBases(
				bool withDescription)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetTCPBases", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetTCPBases(withDescription);
		}

		public virtual bool PowerDownSpecificKeypad(
				string serialNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PowerDownSpecificKeypad", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PowerDownSpecificKeypad(serialNumber);
		}

		/// <summary>
		/// Hidden or not, this method shares a name with Control's Paint event.
		/// </summary>
		public virtual void Paint()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Paint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Paint();
		}

		public virtual bool SetSession(
				string sessionName, 
				int sessionGroup)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetSession", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetSession(sessionName, sessionGroup);
		}

		public virtual bool SetBaseID(
				int baseID)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetBaseID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetBaseID(baseID);
		}

		public virtual bool SetBaseName(
				string baseName)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetBaseName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetBaseName(baseName);
		}

		public virtual bool SetPowerLevel(
				Wellalor.TBasePowerLevel powerLevel)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetPowerLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetPowerLevel(powerLevel);
		}

		public virtual bool SetAvoidWifi(
				Wellalor.TBand avoidWifi)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetAvoidWifi", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetAvoidWifi(avoidWifi);
		}

		public virtual bool SetLoginOptions(
				bool enabled, 
				bool secure, 
				bool alpha)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetLoginOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetLoginOptions(enabled, secure, alpha);
		}

		public virtual bool SetBacklightControls(
				Wellalor.TOpMode opMethod, 
				Wellalor.TOnTimer onTimer)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetBacklightControls", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetBacklightControls(opMethod, onTimer);
		}

		public virtual bool SetMenuAccess(
				Wellalor.TMenuTabs menuTabs)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetMenuAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetMenuAccess(menuTabs);
		}

		public virtual bool SetKeypadOperation(
				bool autoConnect, 
				Wellalor.TPingTimer pingSetting)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetKeypadOperation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetKeypadOperation(autoConnect, pingSetting);
		}

		public virtual bool SetKeypadAdvancedOptions(
				bool returnReminder, 
				Wellalor.TPowerTimer rFPowerTimeout, 
				bool powerKeyDisable)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetKeypadAdvancedOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetKeypadAdvancedOptions(returnReminder, rFPowerTimeout, powerKeyDisable);
		}

		public virtual bool SetQuestionAdditionalOptions(
				bool transparentPromptBox, 
				bool disablePromptBox, 
				bool lockAllKeys, 
				bool hideKeyDisplay)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetQuestionAdditionalOptions", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetQuestionAdditionalOptions(transparentPromptBox, disablePromptBox, lockAllKeys, hideKeyDisplay);
		}

		public virtual bool ShowCorrectIncorrect(
				bool displayAnswer)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ShowCorrectIncorrect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] _args;
			System.Type _type = typeof(Wellalor.IWellalorX);
			// Reflection fills the second argument with an empty answer string, so this overload
			// behaves like calling the two-argument form with answer "".
			System.Reflection.MethodInfo _dispMethod = _type.GetMethod("ShowCorrectIncorrect");
			bool _retVal;
			_args = new object[2];
			_args[0] = displayAnswer;
			_args[1] = "";
			// The cast assumes the late-bound call returns a boxed bool; a null or different
			// result type would throw InvalidCastException or NullReferenceException here.
			_retVal = ((bool)(_dispMethod.Invoke(this.ocx, _args)));
			return _retVal;
		}

		public virtual bool ShowCorrectIncorrect(
				bool displayAnswer, 
				string answer)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ShowCorrectIncorrect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ShowCorrectIncorrect(displayAnswer, answer);
		}

		public virtual bool SetResultsChart(
				Wellalor.TChart charts, 
				bool reloadItemData)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetResultsChart", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetResultsChart(charts, reloadItemData);
		}

		public virtual bool SetGlobalMessage(
				Wellalor.TKeypadMessage message)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetGlobalMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetGlobalMessage(message);
		}

		public virtual bool AddScreenItem(
				Wellalor.TScreenItem item)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AddScreenItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.AddScreenItem(item);
		}

		public virtual void ClearScreenItems()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ClearScreenItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ClearScreenItems();
		}

		public virtual bool PowerDownKeypads(
				bool onOff)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("PowerDownKeypads", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.PowerDownKeypads(onOff);
		}

		public virtual bool ForceKeypadPing(
				bool forcePing)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ForceKeypadPing", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.ForceKeypadPing(forcePing);
		}

		public virtual void Disconnect()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Disconnect();
		}

		public virtual bool AddKeypad(
				string serialNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("AddKeypad", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.AddKeypad(serialNumber);
		}

		public virtual void ClearKeypadList()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("ClearKeypadList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ClearKeypadList();
		}

		public virtual void RemoveKeypad(
				string serialNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RemoveKeypad", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] _args;
			System.Type _type = typeof(Wellalor.IWellalorX);
			// The short overload always passes keypadID 0 alongside the serial number, for example
			// RemoveKeypad("X") becomes RemoveKeypad("X", 0).
			System.Reflection.MethodInfo _dispMethod = _type.GetMethod("RemoveKeypad");
			_args = new object[2];
			_args[0] = serialNumber;
			_args[1] = 0;
			_dispMethod.Invoke(this.ocx, _args);
		}

		public virtual void RemoveKeypad(
				string serialNumber, 
				int keypadID)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("RemoveKeypad", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.RemoveKeypad(serialNumber, keypadID);
		}

		public virtual void KeypadLoginResult(
				string serialNumber, 
				bool passed)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("KeypadLoginResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.KeypadLoginResult(serialNumber, passed);
		}

		public virtual bool IsKeypadInList(
				string serialNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("IsKeypadInList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.IsKeypadInList(serialNumber);
		}

		public virtual void BeginQuestion(
				Wellalor.TBuiltInPrompt builtInPrompt, 
				int questionNumber, 
				Wellalor.TScreenTemplate screen, 
				Wellalor.TLockKeys lockKeys)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("BeginQuestion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] _args;
			System.Type _type = typeof(Wellalor.IWellalorX);
			// The four-argument BeginQuestion fixes the remaining values: selectionLimit 50, and
			// momentLowerLimit, momentUpper and momentStart all 0.
			System.Reflection.MethodInfo _dispMethod = _type.GetMethod("BeginQuestion");
			// The array length must match the eight parameters of the interface method;
			// MethodInfo.Invoke throws TargetParameterCountException on a mismatch.
			_args = new object[8];
			_args[0] = builtInPrompt;
			_args[1] = questionNumber;
			_args[2] = screen;
			_args[3] = lockKeys;
			// These are boxed ints, so they must match the int parameter types exactly or Invoke
			// fails with an ArgumentException.
			_args[4] = 50;
			_args[5] = 0;
			_args[6] = 0;
			_args[7] = 0;
			_dispMethod.Invoke(this.ocx, _args);
		}

		public virtual void BeginQuestion(
				Wellalor.TBuiltInPrompt builtInPrompt, 
				int questionNumber, 
				Wellalor.TScreenTemplate screen, 
				Wellalor.TLockKeys lockKeys, 
				int selectionLimit, 
				int momentLowerLimit, 
				int momentUpper, 
				int momentStart)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("BeginQuestion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.BeginQuestion(builtInPrompt, questionNumber, screen, lockKeys, selectionLimit, momentLowerLimit, momentUpper, momentStart);
		}

		public virtual void LogoutKeypad(
				string serialNumber)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("LogoutKeypad", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LogoutKeypad(serialNumber);
		}

		public virtual void LogoutAllKeypads()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("LogoutAllKeypads", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LogoutAllKeypads();
		}

		public virtual void SetDesignVisible(
				bool value)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetDesignVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetDesignVisible(value);
		}

		public virtual int DrawTextBiDiModeFlagsReadingOnly()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.DrawTextBiDiModeFlagsReadingOnly();
		}

		public virtual void InitiateAction()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.InitiateAction();
		}

		public virtual bool IsRightToLeft()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("IsRightToLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.IsRightToLeft();
		}

		public virtual bool UseRightToLeftReading()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("UseRightToLeftReading", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.UseRightToLeftReading();
		}

		public virtual bool UseRightToLeftScrollBar()
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.UseRightToLeftScrollBar();
		}

		public virtual void SetSubComponent(
				bool isSubComponent)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("SetSubComponent", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetSubComponent(isSubComponent);
		}

		public virtual string GetAvailableBases(
				bool withDescription)
		{
			if ((this.ocx == null))
			{
				throw new AxHost.InvalidActiveXStateException("GetAvailableBases", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetAvailableBases(withDescription);
		}

		/// <summary>
		/// Subscribes the multicaster to the control's IWellalorXEvents connection point; the
		/// multicaster forwards each COM event into the matching RaiseOn method below.
		/// </summary>
		protected override void CreateSink()
		{
			// Create an instance of the Event Sink Helper Class and initialize it. 

			try 
			{
				// The multicaster is built around this instance so its callbacks reach this
				// object's events.
				eventMulticaster = new AxWellalorXEventMulticaster(this);
				// Any failure during the advise is swallowed, leaving no sink attached; in that
				// case none of the On events will ever fire, and cookie stays null.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, 
					typeof(IWellalorXEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Breaks the connection made in CreateSink so the control stops calling back into this
		/// object.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null and this throws; the empty catch absorbs
				// that.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Obtains the typed interface that every property and method here calls through; until
		/// this succeeds, ocx stays null and those members throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				// GetOcx returns the underlying COM object; a failed cast is swallowed, leaving
				// ocx null.
				ocx = (Wellalor.IWellalorX) GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each RaiseOn method forwards one event from the multicaster; the null check skips
		/// raising when no handler is attached.
		/// </summary>
		internal void RaiseOnOnDebug(object sender, IWellalorXEvents_OnDebugEvent e)
		{
			if ((OnDebug != null)) 
			{
				OnDebug(sender, e);
			}
		}

		internal void RaiseOnOnError(object sender, IWellalorXEvents_OnErrorEvent e)
		{
			if ((OnError != null)) 
			{
				OnError(sender, e);
			}
		}

		internal void RaiseOnOnKeypadDataReceived(object sender, IWellalorXEvents_OnKeypadDataReceivedEvent e)
		{
			if ((OnKeypadDataReceived != null)) 
			{
				OnKeypadDataReceived(sender, e);
			}
		}

		internal void RaiseOnOnKeypadAlert(object sender, IWellalorXEvents_OnKeypadAlertEvent e)
		{
			if ((OnKeypadAlert != null)) 
			{
				OnKeypadAlert(sender, e);
			}
		}

		internal void RaiseOnOnKeypadPing(object sender, IWellalorXEvents_OnKeypadPingEvent e)
		{
			if ((OnKeypadPing != null)) 
			{
				OnKeypadPing(sender, e);
			}
		}

		internal void RaiseOnOnDuplicateID(object sender, IWellalorXEvents_OnDuplicateIDEvent e)
		{
			if ((OnDuplicateID != null)) 
			{
				OnDuplicateID(sender, e);
			}
		}

		internal void RaiseOnOnKeypadLogin(object sender, IWellalorXEvents_OnKeypadLoginEvent e)
		{
			if ((OnKeypadLogin != null)) 
			{
				OnKeypadLogin(sender, e);
			}
		}

		internal void RaiseOnOnMessageAck(object sender, IWellalorXEvents_OnMessageAckEvent e)
		{
			if ((OnMessageAck != null)) 
			{
				OnMessageAck(sender, e);
			}
		}

		internal void RaiseOnOnKeypadMsgTimeout(object sender, IWellalorXEvents_OnKeypadMsgTimeoutEvent e)
		{
			if ((OnKeypadMsgTimeout != null)) 
			{
				OnKeypadMsgTimeout(sender, e);
			}
		}

		internal void RaiseOnOnKeypadNotAuthorized(object sender, IWellalorXEvents_OnKeypadNotAuthorizedEvent e)
		{
			if ((OnKeypadNotAuthorized != null)) 
			{
				OnKeypadNotAuthorized(sender, e);
			}
		}

		internal void RaiseOnOnNewKeypad(object sender, IWellalorXEvents_OnNewKeypadEvent e)
		{
			if ((OnNewKeypad != null)) 
			{
				OnNewKeypad(sender, e);
			}
		}

		internal void RaiseOnOnMessageFromKeypad(object sender, IWellalorXEvents_OnMessageFromKeypadEvent e)
		{
			if ((OnMessageFromKeypad != null)) 
			{
				OnMessageFromKeypad(sender, e);
			}
		}

		internal void RaiseOnOnMicLogin(object sender, IWellalorXEvents_OnMicLoginEvent e)
		{
			if ((OnMicLogin != null)) 
			{
				OnMicLogin(sender, e);
			}
		}

		internal void RaiseOnOnMicQueue(object sender, IWellalorXEvents_OnMicQueueEvent e)
		{
			if ((OnMicQueue != null)) 
			{
				OnMicQueue(sender, e);
			}
		}

		internal void RaiseOnOnMicTimeout(object sender, IWellalorXEvents_OnMicTimeoutEvent e)
		{
			if ((OnMicTimeout != null)) 
			{
				OnMicTimeout(sender, e);
			}
		}

		internal void RaiseOnOnShareholderVote(object sender, IWellalorXEvents_OnShareholderVoteEvent e)
		{
			if ((OnShareholderVote != null)) 
			{
				OnShareholderVote(sender, e);
			}
		}
	}
}
