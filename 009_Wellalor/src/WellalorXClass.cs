/*
 * Declares the managed class for a COM control registered under this CLSID. Its type-library flags
 * mark it as creatable and as a control, and it raises events through the named source interface.
 * No method has a managed body: each extern InternalCall method is bound by the runtime to the COM
 * object, and DispId records the dispatch ID the control uses for it. Strings are marshalled as
 * BSTRs. The enum and structure types are passed in as they are declared. Optional parameters that
 * C# callers leave out take the type's default value, or the value given in DefaultParameterValue.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Wellalor
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CAA3FF37-DFDE-49F0-8A57-81C41135600B")]
    [ComSourceInterfaces("Wellalor.IWellalorXEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public partial class WellalorXClass : IWellalorX, WellalorX, IWellalorXEvents_Event
    {
        /// <summary>
        /// FHidden keeps this method and the other hidden ones out of type-library browsers, but
        /// managed code can still call them.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetDesignVisible([In] bool Value);

        /// <summary>
        /// Returns the flags as a raw int, so callers combine or test them themselves; no enum
        /// gives the bits names.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int DrawTextBiDiModeFlagsReadingOnly();

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void InitiateAction();

        /// <summary>
        /// This and the next two methods return a plain bool from the control and take no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsRightToLeft();

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool UseRightToLeftReading();

        [DispId(212)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UseRightToLeftScrollBar();

        /// <summary>
        /// Hidden like the methods above. The flag is passed straight through to the control.
        /// </summary>
        [DispId(219)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSubComponent([In] bool IsSubComponent);

        /// <summary>
        /// Returns all results as one BSTR, turned into a managed string. GetTCPBases has the same
        /// flag but returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAvailableBases([In] bool WithDescription);

        /// <summary>
        /// Takes no arguments, so it acts on whatever connection the control currently holds.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();

        /// <summary>
        /// Keypads are identified by their serial number string here and in the other keypad
        /// methods.
        /// </summary>
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddKeypad([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber);

        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearKeypadList();

        /// <summary>
        /// KeypadID is optional; if a C# caller leaves it out, 0 is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        public virtual extern void RemoveKeypad([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In][Optional] int KeypadID);

        /// <summary>
        /// Passes the caller's pass or fail decision for the keypad with this serial number back to
        /// the control.
        /// </summary>
        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void KeypadLoginResult([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In] bool Passed);

        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsKeypadInList([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber);

        /// <summary>
        /// COM matches these parameters by position. If left out, SelectionLimit is passed as 50
        /// and the three Moment values as 0. Callers that set MomentStart must therefore also pass
        /// the earlier optional values, or accept those defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        public virtual extern void BeginQuestion(
            [In] TBuiltInPrompt BuiltInPrompt, [In] int QuestionNumber, [In] TScreenTemplate Screen, [In] TLockKeys LockKeys,
            [In][Optional][DefaultParameterValue(50)] int SelectionLimit, [In][Optional] int MomentLowerLimit, [In][Optional] int MomentUpper,
            [In][Optional] int MomentStart);

        /// <summary>
        /// Acts on one keypad; LogoutAllKeypads below takes no serial number.
        /// </summary>
        [DispId(279)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LogoutKeypad([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(280)]
        public virtual extern void LogoutAllKeypads();

        /// <summary>
        /// Declared without the hidden flag, so it appears in the type library like the other
        /// public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(288)]
        public virtual extern void Paint();

        /// <summary>
        /// The Set methods from here on return a bool from the control rather than nothing.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetSession([In][MarshalAs(UnmanagedType.BStr)] string SessionName, [In] int SessionGroup);

        /// <summary>
        /// Takes a numeric ID; SetBaseName below takes a name string.
        /// </summary>
        [DispId(243)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetBaseID([In] int BaseID);
        [DispId(244)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetBaseName([In][MarshalAs(UnmanagedType.BStr)] string BaseName);
        /// <summary>
        /// Takes its value as TBasePowerLevel, not a raw int.
        /// </summary>
        [DispId(254)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPowerLevel([In] TBasePowerLevel PowerLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        public virtual extern bool SetAvoidWifi([In] TBand AvoidWifi);
        /// <summary>
        /// Takes three independent flags in a single call, so changing one means passing all three
        /// again.
        /// </summary>
        [DispId(259)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetLoginOptions([In] bool Enabled, [In] bool Secure, [In] bool Alpha);
        /// <summary>
        /// Passes both the mode and the timer in one call.
        /// </summary>
        [DispId(269)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetBacklightControls([In] TOpMode OpMethod, [In] TOnTimer OnTimer);
        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetMenuAccess([In] TMenuTabs MenuTabs);
        /// <summary>
        /// Takes a bool and a TPingTimer in one call.
        /// </summary>
        [DispId(271)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetKeypadOperation([In] bool AutoConnect, [In] TPingTimer PingSetting);
        [DispId(274)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetKeypadAdvancedOptions([In] bool ReturnReminder, [In] TPowerTimer RFPowerTimeout,
            [In] bool PowerKeyDisable);
        /// <summary>
        /// Takes four separate flags; all of them must be passed on each call.
        /// </summary>
        [DispId(275)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetQuestionAdditionalOptions([In] bool TransparentPromptBox, [In] bool DisablePromptBox,
            [In] bool LockAllKeys, [In] bool HideKeyDisplay);
        /// <summary>
        /// Answer is optional; left out, a null string is sent to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        public virtual extern bool ShowCorrectIncorrect([In] bool DisplayAnswer, [In][MarshalAs(UnmanagedType.BStr)][Optional] string Answer);
        /// <summary>
        /// Takes the chart setting and a separate reload flag together.
        /// </summary>
        [DispId(295)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetResultsChart([In] TChart Charts, [In] bool ReloadItemData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(297)]
        public virtual extern bool SetGlobalMessage([In] TKeypadMessage Message);
        /// <summary>
        /// Takes the whole TScreenItem, while RemoveScreenItem takes an integer index instead.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddScreenItem([In] TScreenItem Item);
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no success flag.
        /// </summary>
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearScreenItems();

        /// <summary>
        /// Takes a single bool argument.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PowerDownKeypads([In] bool OnOff);
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ForceKeypadPing([In] bool forcePing);
        /// <summary>
        /// Removes by integer position rather than by item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(308)]
        public virtual extern bool RemoveScreenItem([In] int ItemIndex);
        /// <summary>
        /// Takes a single bool value.
        /// </summary>
        [DispId(316)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetEnableCardAudit([In] bool Value);

        /// <summary>
        /// Passes three card-related flags in one call.
        /// </summary>
        [DispId(255)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetMemoryCardOptions([In] bool CardRequired, [In] bool LoginFromCard, [In] bool AuthFromCard);

        /// <summary>
        /// TCPAddress and TCPPort are optional; left out, they are passed as null and 0. The serial
        /// number is always required.
        /// </summary>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect(
            [In][MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In][Optional][MarshalAs(UnmanagedType.BStr)] string TCPAddress,
            [In][Optional] int TCPPort);

        /// <summary>
        /// Takes one bool controlling the message-clearing setting.
        /// </summary>
        [DispId(242)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetClearingMessageList([In] bool ClearMessages);
        /// <summary>
        /// Sends to the keypad with this serial number; SetGlobalMessage takes the same
        /// TKeypadMessage but no serial number.
        /// </summary>
        [DispId(250)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SendKeypadMsg([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In] TKeypadMessage Message);
        /// <summary>
        /// Takes a tab and options together.
        /// </summary>
        [DispId(258)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ForceMenu([In] TForceTabs MenuTab, [In] TForceOptions Options);
        /// <summary>
        /// Takes all icon settings in one structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        public virtual extern bool SetKeypadIcons([In] TKeypadIcons KeypadIcons);
        /// <summary>
        /// Takes all polling groups in one TPollingGroups value.
        /// </summary>
        [DispId(273)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPollingGroups([In] TPollingGroups Groups);
        /// <summary>
        /// MarshalAs Struct means the control returns a VARIANT that the runtime turns into a
        /// managed object. Callers must check its runtime type before casting it.
        /// </summary>
        [DispId(291)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetTCPBases([In] bool WithDescription);
        /// <summary>
        /// Targets one keypad by serial number; PowerDownKeypads takes no serial number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(292)]
        public virtual extern bool PowerDownSpecificKeypad([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber);
        /// <summary>
        /// Selects the background image by integer number.
        /// </summary>
        [DispId(233)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetBackgroundImageNumber([In] int ImageNumber);
        /// <summary>
        /// Passes the login outcome back with the keypad's serial number, a name and a vote ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        public virtual extern void MicLoginResult([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber,
            [In][MarshalAs(UnmanagedType.BStr)] string Name, [In] TMicResult LoginResult, [In] int VoteID);
        /// <summary>
        /// Sets the question number for one keypad, not for all of them.
        /// </summary>
        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetKeypadQuestionNumber([In][MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In] int QuestionNumber);
        /// <summary>
        /// Takes a keypad mask and the bid details together.
        /// </summary>
        [DispId(319)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SendAuctionData([In] TAuctionKeypadMask KeypadMask, [In] TAuctionBidInfo BidInfo);
    }
}
