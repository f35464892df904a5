using System.Runtime.InteropServices;
namespace ReplyXControl1
{
    /// <summary>
    /// The ReplyX control's interface, as AxReplyXControl1.AxReplyX calls it. Property DispIds are
    /// the wrapper's; the method DispIds and the interface's IID are not in this code, so it is
    /// declared without [Guid]/[ComImport]; the IID from the control's type library belongs here
    /// before the wrapper can attach to the real control.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReplyX
    {
        /// <summary>
        /// The DispId, not the member name, picks the property on the control, so the leading
        /// underscore in _DAXCtrl must stay matched to DispId 2.
        /// </summary>
        [DispId(2)]
        bool _DAXCtrl { get; set; }

        /// <summary>
        /// Read-only properties declare no setter, so code cannot assign them through this
        /// interface.
        /// </summary>
        [DispId(20)]
        bool Polling { get; }

        /// <summary>
        /// TxrstReplyModel has no named members, so a value read from the control shows up only as
        /// its number.
        /// </summary>
        [DispId(21)]
        TxrstReplyModel ReplyModel { get; set; }

        [DispId(22)]
        string ControlVersion { get; }

        [DispId(23)]
        int CommunicationTimeout { get; set; }

        [DispId(24)]
        bool Connected { get; }

        [DispId(25)]
        int MaxKeypads { get; }

        [DispId(26)]
        int SerialPort { get; set; }

        [DispId(27)]
        bool ErrorEventsEnabled { get; set; }

        [DispId(28)]
        bool DebugEventsEnabled { get; set; }

        [DispId(29)]
        string KeypadList { get; }

        [DispId(30)]
        int KeypadListCount { get; }

        /// <summary>
        /// No property here uses DispIds 31 or 45; a new property must take its number from the
        /// control, not the next free one.
        /// </summary>
        [DispId(32)]
        bool ErrorExceptionsEnabled { get; set; }

        [DispId(33)]
        int LastErrorCode { get; }

        [DispId(34)]
        string LastErrorMessage { get; }

        [DispId(40)]
        string BaseSerialNumber { get; }

        [DispId(41)]
        int BaseChannel { get; set; }

        [DispId(42)]
        string BaseVersion { get; }

        [DispId(43)]
        bool KeypadDigitEcho { get; set; }

        [DispId(44)]
        bool KeypadStarKeyEnabled { get; set; }

        [DispId(46)]
        bool KeypadLowBatteryNotification { get; set; }

        [DispId(47)]
        bool KeypadPostAcknowledgement { get; set; }

        [DispId(48)]
        bool KeypadOnlyAcceptInitialResponse { get; set; }

        [DispId(49)]
        bool KeypadAddressChannelShortcutsEnabled { get; set; }

        [DispId(50)]
        bool KeypadGlobalConfigurationLock { get; set; }

        [DispId(51)]
        bool KeypadSoftkeysEnabled { get; set; }

        [DispId(52)]
        TxrstKeypadPowerLevel KeypadTransmitPowerLevel { get; set; }

        [DispId(53)]
        TxrstKeypadConfigurationMode KeypadConfigurationMode { get; set; }

        /// <summary>
        /// QuickStart comes last though DispId 19 is the lowest; keep each DispId with its property
        /// when reordering members.
        /// </summary>
        [DispId(19)]
        bool QuickStart { get; set; }

        bool CheckForAnyReplyDevice(int port);
        TxrstReplyModel CheckForReplyDevice(int port, TxrstReplyModel model);
        void SetSubComponent(bool isSubComponent);
        bool IsKeypadInList(int keypadID);
        void ClearLastError();
        void BeginQuestion(int iQuestionNumber);
        void CollectKeypadSerialNumbers();
        void RequestKeypadSerialNumbers();
        void RequestKeypadTimestamps();
        void Paint();
        void AddKeypad(int iKeypadNumber, int iCount);
        void AddKeypadByString(string sKeypads);
        void ClearDataBuffer();
        void ClearKeypadList();
        void RemoveKeypad(int iKeypadNumber, int iCount);
        void RemoveKeypadByString(string sKeypads);
        void ResetBase();
        void StartPolling();
        void StopPolling();
        bool IsKeyLocked(string sKey);
        void LockKey(string sKey);
        void LockAllKeys();
        void UnlockKey(string sKey);
        void UnlockAllKeys();
        bool Connect();
        void Disconnect();
    }
}
