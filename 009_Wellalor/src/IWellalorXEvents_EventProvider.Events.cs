namespace Wellalor {
    /// <summary>
    /// The events of IWellalorXEvents_Event, each routed to the add_/remove_ method of the same
    /// name in IWellalorXEvents_EventProvider.cs.
    /// </summary>
    internal sealed partial class IWellalorXEvents_EventProvider {
        /// <summary>
        /// These are explicit implementations, so the events are reachable only through an
        /// IWellalorXEvents_Event reference, which is how ComEventInterface support calls the
        /// provider. No field backs them, so whatever add_ and remove_ do, including with a handler
        /// never added, applies as is.
        /// </summary>
        event IWellalorXEvents_OnDebugEventHandler IWellalorXEvents_Event.OnDebug { add { add_OnDebug(value); } remove { remove_OnDebug(value); } }
        event IWellalorXEvents_OnErrorEventHandler IWellalorXEvents_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
        event IWellalorXEvents_OnKeypadDataReceivedEventHandler IWellalorXEvents_Event.OnKeypadDataReceived { add { add_OnKeypadDataReceived(value); } remove { remove_OnKeypadDataReceived(value); } }
        event IWellalorXEvents_OnKeypadAlertEventHandler IWellalorXEvents_Event.OnKeypadAlert { add { add_OnKeypadAlert(value); } remove { remove_OnKeypadAlert(value); } }
        event IWellalorXEvents_OnKeypadPingEventHandler IWellalorXEvents_Event.OnKeypadPing { add { add_OnKeypadPing(value); } remove { remove_OnKeypadPing(value); } }
        event IWellalorXEvents_OnDuplicateIDEventHandler IWellalorXEvents_Event.OnDuplicateID { add { add_OnDuplicateID(value); } remove { remove_OnDuplicateID(value); } }
        event IWellalorXEvents_OnKeypadLoginEventHandler IWellalorXEvents_Event.OnKeypadLogin { add { add_OnKeypadLogin(value); } remove { remove_OnKeypadLogin(value); } }
        event IWellalorXEvents_OnMessageAckEventHandler IWellalorXEvents_Event.OnMessageAck { add { add_OnMessageAck(value); } remove { remove_OnMessageAck(value); } }
        event IWellalorXEvents_OnKeypadMsgTimeoutEventHandler IWellalorXEvents_Event.OnKeypadMsgTimeout { add { add_OnKeypadMsgTimeout(value); } remove { remove_OnKeypadMsgTimeout(value); } }
        event IWellalorXEvents_OnKeypadNotAuthorizedEventHandler IWellalorXEvents_Event.OnKeypadNotAuthorized { add { add_OnKeypadNotAuthorized(value); } remove { remove_OnKeypadNotAuthorized(value); } }
        event IWellalorXEvents_OnNewKeypadEventHandler IWellalorXEvents_Event.OnNewKeypad { add { add_OnNewKeypad(value); } remove { remove_OnNewKeypad(value); } }
        event IWellalorXEvents_OnMessageFromKeypadEventHandler IWellalorXEvents_Event.OnMessageFromKeypad { add { add_OnMessageFromKeypad(value); } remove { remove_OnMessageFromKeypad(value); } }
        event IWellalorXEvents_OnMicLoginEventHandler IWellalorXEvents_Event.OnMicLogin { add { add_OnMicLogin(value); } remove { remove_OnMicLogin(value); } }
        event IWellalorXEvents_OnMicQueueEventHandler IWellalorXEvents_Event.OnMicQueue { add { add_OnMicQueue(value); } remove { remove_OnMicQueue(value); } }
        event IWellalorXEvents_OnMicTimeoutEventHandler IWellalorXEvents_Event.OnMicTimeout { add { add_OnMicTimeout(value); } remove { remove_OnMicTimeout(value); } }
        /// <summary>
        /// Each add/remove pair must name its own event's methods; crossing two would connect one
        /// event and disconnect another.
        /// </summary>
        event IWellalorXEvents_OnShareholderVoteEventHandler IWellalorXEvents_Event.OnShareholderVote { add { add_OnShareholderVote(value); } remove { remove_OnShareholderVote(value); } }
    }
}
