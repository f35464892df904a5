/*
 * Declares a COM dual interface through which managed code drives an unmanaged control: connecting
 * to and disconnecting from bases, keeping a keypad list, starting questions, sending messages and
 * changing base and keypad settings. Because the interface is ComImport with a Guid, it has no
 * managed implementation; the runtime obtains it from a COM object by that GUID and forwards every
 * call to that object. The interface is dual, so a call can go through the vtable or, late bound,
 * through IDispatch using the DispId on each member. Most setters return a bool result rather than
 * throwing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Wellalor
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("E0CF77F9-5557-4B4A-8322-283A1341A0EF")]
	[ComImport]
	public partial interface IWellalorX
	{
		/// <summary>
		/// TypeLibFunc(FHidden) marks these members hidden in the type library; they are control
		/// plumbing rather than base-station operations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetDesignVisible([In] bool Value);

		/// <summary>
		/// For a ComImport dual interface the vtable slots follow declaration order, not DispId
		/// order, so moving, inserting or removing a member here shifts every later slot and breaks
		/// early-bound calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int DrawTextBiDiModeFlagsReadingOnly();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(209)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void InitiateAction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(210)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool IsRightToLeft();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(211)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool UseRightToLeftReading();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(212)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool UseRightToLeftScrollBar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(219)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetSubComponent([In] bool IsSubComponent);

		/// <summary>
		/// The list comes back as one BSTR, which interop turns into a managed string; how entries
		/// are separated inside it is set by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(222)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAvailableBases([In] bool WithDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(225)]
		void Disconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(226)]
		bool AddKeypad([MarshalAs(UnmanagedType.BStr), In] string SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(228)]
		void ClearKeypadList();

		/// <summary>
		/// Because KeypadID is [Optional] with no default value, a C# caller that leaves it out
		/// passes 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(230)]
		void RemoveKeypad([MarshalAs(UnmanagedType.BStr), In] string SerialNumber, [Optional, In] int KeypadID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(234)]
		void KeypadLoginResult([MarshalAs(UnmanagedType.BStr), In] string SerialNumber, [In] bool Passed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(235)]
		bool IsKeypadInList([MarshalAs(UnmanagedType.BStr), In] string SerialNumber);

		/// <summary>
		/// A caller that leaves out SelectionLimit passes 50, from DefaultParameterValue; the three
		/// Moment values have no default, so each one left out passes 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(256)]
		void BeginQuestion([In] TBuiltInPrompt BuiltInPrompt, [In] int QuestionNumber, [In] TScreenTemplate Screen, [In] TLockKeys LockKeys, [DefaultParameterValue(50), Optional, In] int SelectionLimit, [Optional, In] int MomentLowerLimit, [Optional, In] int MomentUpper, [Optional, In] int MomentStart);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(279)]
		void LogoutKeypad([MarshalAs(UnmanagedType.BStr), In] string SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(280)]
		void LogoutAllKeypads();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(288)]
		void Paint();

		/// <summary>
		/// Each bool result here and in the members below is marshalled by COM interop's default,
		/// VARIANT_BOOL, unlike the Win32 BOOL that P/Invoke uses by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(245)]
		bool SetSession([MarshalAs(UnmanagedType.BStr), In] string SessionName, [In] int SessionGroup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(243)]
		bool SetBaseID([In] int BaseID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(244)]
		bool SetBaseName([MarshalAs(UnmanagedType.BStr), In] string BaseName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(254)]
		bool SetPowerLevel([In] TBasePowerLevel PowerLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(257)]
		bool SetAvoidWifi([In] TBand AvoidWifi);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(259)]
		bool SetLoginOptions([In] bool Enabled, [In] bool Secure, [In] bool Alpha);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(269)]
		bool SetBacklightControls([In] TOpMode OpMethod, [In] TOnTimer OnTimer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(270)]
		bool SetMenuAccess([In] TMenuTabs MenuTabs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(271)]
		bool SetKeypadOperation([In] bool AutoConnect, [In] TPingTimer PingSetting);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(274)]
		bool SetKeypadAdvancedOptions([In] bool ReturnReminder, [In] TPowerTimer RFPowerTimeout, [In] bool PowerKeyDisable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(275)]
		bool SetQuestionAdditionalOptions([In] bool TransparentPromptBox, [In] bool DisablePromptBox, [In] bool LockAllKeys, [In] bool HideKeyDisplay);

		/// <summary>
		/// If Answer is left out, C# passes default(string), which is null, for this [Optional]
		/// BSTR parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(283)]
		bool ShowCorrectIncorrect([In] bool DisplayAnswer, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Answer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(295)]
		bool SetResultsChart([In] TChart Charts, [In] bool ReloadItemData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(297)]
		bool SetGlobalMessage([In] TKeypadMessage Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(299)]
		bool AddScreenItem([In] TScreenItem Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(300)]
		void ClearScreenItems();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(301)]
		bool PowerDownKeypads([In] bool OnOff);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(302)]
		bool ForceKeypadPing([In] bool forcePing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(308)]
		bool RemoveScreenItem([In] int ItemIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(316)]
		bool SetEnableCardAudit([In] bool Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(255)]
		bool SetMemoryCardOptions([In] bool CardRequired, [In] bool LoginFromCard, [In] bool AuthFromCard);

		/// <summary>
		/// TCPAddress and TCPPort are optional, so Connect can be called with only a serial number,
		/// and null and 0 are then sent for the TCP values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(220)]
		void Connect([MarshalAs(UnmanagedType.BStr), In] string SerialNumber, [Optional, MarshalAs(UnmanagedType.BStr), In] string TCPAddress, [Optional, In] int TCPPort);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(242)]
		bool SetClearingMessageList([In] bool ClearMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(250)]
		bool SendKeypadMsg([MarshalAs(UnmanagedType.BStr), In] string SerialNumber, [In] TKeypadMessage Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(258)]
		bool ForceMenu([In] TForceTabs MenuTab, [In] TForceOptions Options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(284)]
		bool SetKeypadIcons([In] TKeypadIcons KeypadIcons);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(273)]
		bool SetPollingGroups([In] TPollingGroups Groups);

		/// <summary>
		/// UnmanagedType.Struct marshals the result as a VARIANT, so the returned object can have
		/// any runtime type that the VARIANT held, and the caller must test it before casting;
		/// GetAvailableBases returns a plain string instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(291)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetTCPBases([In] bool WithDescription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(292)]
		bool PowerDownSpecificKeypad([MarshalAs(UnmanagedType.BStr), In] string SerialNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(233)]
		bool SetBackgroundImageNumber([In] int ImageNumber);

		/// <summary>
		/// Like KeypadLoginResult, this method returns void, so the call gives the caller no result
		/// to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(282)]
		void MicLoginResult([MarshalAs(UnmanagedType.BStr), In] string SerialNumber, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] TMicResult LoginResult, [In] int VoteID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(311)]
		bool SetKeypadQuestionNumber([MarshalAs(UnmanagedType.BStr), In] string SerialNumber, [In] int QuestionNumber);

		/// <summary>
		/// Both arguments are enum or struct types declared elsewhere in the namespace, and each is
		/// passed with default interop marshalling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(319)]
		bool SendAuctionData([In] TAuctionKeypadMask KeypadMask, [In] TAuctionBidInfo BidInfo);
	}
}
