/*
 * Turns COM event callbacks into raises on an owning AxWellalorX. Each IWellalorXEvents handler
 * packs its arguments into a small event object with public fields. It then passes that object,
 * with the parent as sender, to the matching RaiseOn method on the parent. The only shared state
 * is the parent reference, which is set at construction and read by every handler. The event
 * classes shown are plain data carriers with no behaviour of their own.
 */
namespace AxWellalor
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so COM callers reach this
    /// sink only through IWellalorXEvents. The handler signatures must therefore keep matching that
    /// interface exactly.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxWellalorXEventMulticaster : Wellalor.IWellalorXEvents
    {
        
        /// <summary>
        /// Serves two roles in every handler: it is the object whose RaiseOn method is called, and
        /// it is also the sender argument.
        /// </summary>
        private AxWellalorX parent;
        
        /// <summary>
        /// The constructor does not check for null. A null parent only shows up when the first
        /// callback arrives, as a NullReferenceException thrown inside that handler.
        /// </summary>
        public AxWellalorXEventMulticaster(AxWellalorX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Every handler is virtual, so a subclass can override any single callback to filter or
        /// reshape it before the parent sees it. It keeps the same signature, which the interface
        /// requires.
        /// </summary>
        public virtual void OnDebug(string data)
        {
            IWellalorXEvents_OnDebugEvent e = new IWellalorXEvents_OnDebugEvent(data);
            // The sender passed on is the parent, not this sink, so subscribers never see the
            // multicaster object itself.
            this.parent.RaiseOnOnDebug(this.parent, e);
        }
        
        public virtual void OnError(string data)
        {
            IWellalorXEvents_OnErrorEvent e = new IWellalorXEvents_OnErrorEvent(data);
            this.parent.RaiseOnOnError(this.parent, e);
        }
        
        /// <summary>
        /// The arguments are forwarded in parameter order. serialNumber, version, value and
        /// baseSerial are all strings, so putting two of them in the wrong order in the event
        /// constructor would still compile but deliver swapped data. The same holds for the two
        /// ints, timeStamp and questionNumber.
        /// </summary>
        public virtual void OnKeypadDataReceived(string serialNumber, int timeStamp, string version, Wellalor.TBatteryLevel batteryLevel, int questionNumber, string value, string baseSerial)
        {
            IWellalorXEvents_OnKeypadDataReceivedEvent e = new IWellalorXEvents_OnKeypadDataReceivedEvent(serialNumber, timeStamp, version, batteryLevel, questionNumber, value, baseSerial);
            this.parent.RaiseOnOnKeypadDataReceived(this.parent, e);
        }
        
        public virtual void OnKeypadAlert(string serialNumber)
        {
            IWellalorXEvents_OnKeypadAlertEvent e = new IWellalorXEvents_OnKeypadAlertEvent(serialNumber);
            this.parent.RaiseOnOnKeypadAlert(this.parent, e);
        }
        
        public virtual void OnKeypadPing(string serialNumber, string keypadID)
        {
            IWellalorXEvents_OnKeypadPingEvent e = new IWellalorXEvents_OnKeypadPingEvent(serialNumber, keypadID);
            this.parent.RaiseOnOnKeypadPing(this.parent, e);
        }
        
        /// <summary>
        /// Both serial numbers are strings and are forwarded in the same order, so keep
        /// serialNumberInList first to match the event constructor.
        /// </summary>
        public virtual void OnDuplicateID(string serialNumberInList, string serialNumberNotInList)
        {
            IWellalorXEvents_OnDuplicateIDEvent e = new IWellalorXEvents_OnDuplicateIDEvent(serialNumberInList, serialNumberNotInList);
            this.parent.RaiseOnOnDuplicateID(this.parent, e);
        }
        
        public virtual void OnKeypadLogin(string serialNumber, string data, string baseSerial)
        {
            IWellalorXEvents_OnKeypadLoginEvent e = new IWellalorXEvents_OnKeypadLoginEvent(serialNumber, data, baseSerial);
            this.parent.RaiseOnOnKeypadLogin(this.parent, e);
        }
        
        public virtual void OnMessageAck(string serialNumber)
        {
            IWellalorXEvents_OnMessageAckEvent e = new IWellalorXEvents_OnMessageAckEvent(serialNumber);
            this.parent.RaiseOnOnMessageAck(this.parent, e);
        }
        
        public virtual void OnKeypadMsgTimeout(string serialNumber)
        {
            IWellalorXEvents_OnKeypadMsgTimeoutEvent e = new IWellalorXEvents_OnKeypadMsgTimeoutEvent(serialNumber);
            this.parent.RaiseOnOnKeypadMsgTimeout(this.parent, e);
        }
        
        public virtual void OnKeypadNotAuthorized(string serialNumber)
        {
            IWellalorXEvents_OnKeypadNotAuthorizedEvent e = new IWellalorXEvents_OnKeypadNotAuthorizedEvent(serialNumber);
            this.parent.RaiseOnOnKeypadNotAuthorized(this.parent, e);
        }
        
        public virtual void OnNewKeypad(string serialNumber)
        {
            IWellalorXEvents_OnNewKeypadEvent e = new IWellalorXEvents_OnNewKeypadEvent(serialNumber);
            this.parent.RaiseOnOnNewKeypad(this.parent, e);
        }
        
        public virtual void OnMessageFromKeypad(string serialNumber, string message)
        {
            IWellalorXEvents_OnMessageFromKeypadEvent e = new IWellalorXEvents_OnMessageFromKeypadEvent(serialNumber, message);
            this.parent.RaiseOnOnMessageFromKeypad(this.parent, e);
        }
        
        public virtual void OnMicLogin(string serialNumber, string userID, int voteID)
        {
            IWellalorXEvents_OnMicLoginEvent e = new IWellalorXEvents_OnMicLoginEvent(serialNumber, userID, voteID);
            this.parent.RaiseOnOnMicLogin(this.parent, e);
        }
        
        /// <summary>
        /// The motionAction enum value is handed on unchanged. No range check is made, so any value
        /// the COM caller sends reaches subscribers as is.
        /// </summary>
        public virtual void OnMicQueue(string userID, string serialNumber, string name, Wellalor.TMotionAction motionAction)
        {
            IWellalorXEvents_OnMicQueueEvent e = new IWellalorXEvents_OnMicQueueEvent(userID, serialNumber, name, motionAction);
            this.parent.RaiseOnOnMicQueue(this.parent, e);
        }
        
        public virtual void OnMicTimeout(string serialNumber, string name, Wellalor.TMicResult loginResult)
        {
            IWellalorXEvents_OnMicTimeoutEvent e = new IWellalorXEvents_OnMicTimeoutEvent(serialNumber, name, loginResult);
            this.parent.RaiseOnOnMicTimeout(this.parent, e);
        }
        
        /// <summary>
        /// This handler has the widest signature: nine arguments, four of them ints (timeStamp,
        /// questionNumber, numberOfShares, voteValue). Swapping any two of those ints in the
        /// constructor call would compile silently, so the order must stay aligned with the event
        /// class.
        /// </summary>
        public virtual void OnShareholderVote(string serialNumber, int timeStamp, string version, Wellalor.TBatteryLevel batteryLevel, int questionNumber, string shareholderName, int numberOfShares, int voteValue, string baseSerial)
        {
            IWellalorXEvents_OnShareholderVoteEvent e = new IWellalorXEvents_OnShareholderVoteEvent(serialNumber, timeStamp, version, batteryLevel, questionNumber, shareholderName, numberOfShares, voteValue, baseSerial);
            this.parent.RaiseOnOnShareholderVote(this.parent, e);
        }
    }
    
    /// <summary>
    /// IWellalorXEvents_OnDebugEvent
    /// </summary>
    public class IWellalorXEvents_OnDebugEvent
    {
        
        /// <summary>
        /// Public mutable field filled straight from the callback with no validation. A null or
        /// empty string from the COM side reaches subscribers unchanged.
        /// </summary>
        public string data;
        
        public IWellalorXEvents_OnDebugEvent(string data)
        {
            this.data = data;
        }
    }
    
    /// <summary>
    /// IWellalorXEvents_OnErrorEvent
    /// </summary>
    public class IWellalorXEvents_OnErrorEvent
    {
        
        /// <summary>
        /// Like the debug event, the error text is stored as given, so subscribers must cope with
        /// null or empty data themselves.
        /// </summary>
        public string data;
        
        public IWellalorXEvents_OnErrorEvent(string data)
        {
            this.data = data;
        }
    }
}
